/*
 * Attribute holding an integer display order, fixed through its constructor.
 */
using System;

namespace Monitor.ComponentModel
{
    public class DisplayOrderAttribute : Attribute
    {
        public DisplayOrderAttribute(int order)
        {
            Order = order;
        }

        public int Order { get; private set; }
    }
}
