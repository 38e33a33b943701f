/*
 * Attribute that lists forbidden KnownOptions values and stores the params array exactly as
 * passed.
 */
using System;

namespace Monitor.ComponentModel;

public class ForbiddenConfigurationOptionAttribute : Attribute
{
    public KnownOptions[] Ids { get; private set; }

    public ForbiddenConfigurationOptionAttribute(params KnownOptions[] optionsId) {
        Ids = optionsId;
    }
}
