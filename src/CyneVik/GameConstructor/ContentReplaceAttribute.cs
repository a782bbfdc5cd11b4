/*
 * A field-only marker attribute with no data, so its presence alone matters.
 */
using System;

namespace CyneVik.GameConstructor
{
    [AttributeUsage(AttributeTargets.Field)]
    public class ContentReplaceAttribute : Attribute
    {
        public ContentReplaceAttribute()
        {
        }
    }
}
