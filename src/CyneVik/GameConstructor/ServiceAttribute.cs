/*
 * A field attribute that stores one read-only name string supplied at construction.
 */
using System;

namespace CyneVik.GameConstructor
{
    [AttributeUsage(AttributeTargets.Field)]
    public class ServiceAttribute : Attribute
    {
        public readonly string name;
        public ServiceAttribute(string name)
        {
            this.name = name;
        }
    }
}
