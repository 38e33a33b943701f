/*
 * Attribute that stores the KnownOptions identifiers given at construction and exposes them
 * through Ids.
 */
using System;

namespace Monitor.ComponentModel
{
    public class AnyRequiredConfigurationOptionAttribute : Attribute
    {
        public AnyRequiredConfigurationOptionAttribute(params KnownOptions[] optionIds)
        {
            this.Ids = optionIds;
        }

        public KnownOptions[] Ids { get; private set; }
    }
}
