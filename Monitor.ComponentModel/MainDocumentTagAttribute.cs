/*
 * Marker attribute for any target, carrying no data.
 */
using System;

namespace Monitor.ComponentModel
{
    [AttributeUsage(AttributeTargets.All)]
    public class MainDocumentTagAttribute : Attribute
    {
        public MainDocumentTagAttribute()
        {
        }
    }
}
