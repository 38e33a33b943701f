/*
 * Lists the known configuration options that the marked code needs, in the given order.
 */
using System;

namespace Monitor.ComponentModel;

public class RequiredConfigurationOptionAttribute : Attribute
{
    public KnownOptions[] Ids { get; private set; }

    public RequiredConfigurationOptionAttribute(params KnownOptions[] optionsId) {
        Ids = optionsId;
    }
}
