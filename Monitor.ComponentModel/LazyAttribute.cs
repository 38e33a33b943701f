/*
 * Marker attribute for properties; it carries no data.
 */
using System;

namespace Monitor.ComponentModel
{
    [AttributeUsage(AttributeTargets.Property)]
    public class LazyAttribute : Attribute
    {
    }
}
