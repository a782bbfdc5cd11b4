/*
 * A field attribute that names another field by string. The parameterless constructor leaves
 * FieldName null, so readers must handle null.
 */
using System;

namespace CyneVik.GameConstructor
{
    [AttributeUsage(AttributeTargets.Field)]
    public class SameArraySizeAttribute : Attribute
    {
        public readonly string FieldName;
        public SameArraySizeAttribute(string name)
        {
            FieldName = name;
        }

        public SameArraySizeAttribute()
        {
            FieldName = null;
        }
    }
}
