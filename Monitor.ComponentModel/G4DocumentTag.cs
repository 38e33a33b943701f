/*
 * Attribute for any target, carrying zero or more tag strings passed as params.
 */
using System;

namespace Monitor.ComponentModel
{
    [AttributeUsage(AttributeTargets.All)]
    // ReSharper disable once InconsistentNaming
    public class G4DocumentTag : Attribute
    {
        public string[] Tag { get; }

        public G4DocumentTag(params string[] tag)
        {
            Tag = tag;
        }
    }
}
