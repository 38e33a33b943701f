/*
 * Marker attribute without properties; only its presence carries meaning.
 */
using System;

namespace Monitor.ComponentModel
{
    public class GadgetAttribute : Attribute
    {
        public GadgetAttribute()
        {
        }
    }
}
