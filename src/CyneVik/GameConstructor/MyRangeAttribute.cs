/*
 * A field attribute carrying an inclusive-looking integer pair, min and max, set once in the
 * constructor.
 */
using System;

namespace CyneVik.GameConstructor
{
    [AttributeUsage(AttributeTargets.Field)]
    public class MyRangeAttribute : Attribute
    {
        public int min;
        public int max;
        public MyRangeAttribute(int min, int max)
        {
            this.min = min;
            this.max = max;
        }
    }
}
