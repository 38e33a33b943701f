/*
 * Marker attribute with no members; only its presence matters.
 */
using System;

namespace Monitor.ComponentModel
{
    public class IncludeNumberAttribute : System.Attribute
    {
    }
}
