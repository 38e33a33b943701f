/*
 * Answers whether configuration options are present: one option, one option for a given company
 * id, any of a sequence, several KnownOptions at once, or any partner solution. It also lists all
 * KnownOptions in effect.
 */
using System;
using System.Collections.Generic;

namespace Monitor.ComponentModel;

public interface ISystemConfiguration
{
    bool HasConfigurationOption<T>(T option);

    bool HasConfigurationOption<T>(Guid knownCompanyId, T option);

    bool HasAnyConfigurationOption<T>(IEnumerable<T> options);

    bool HasConfigurationOptions(params KnownOptions[] options);

    bool HasAnyOfConfigurationOptions(params KnownOptions[] options);

    bool HasAnyPartnerSolutionsActivated();

    IEnumerable<KnownOptions> GetAllOptions();
}
