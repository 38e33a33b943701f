using System;
using System.Collections.Generic;

namespace Monitor.ComponentModel;

/// <summary>
/// As a dictionary, each string key maps to exactly one type.
/// </summary>
public interface IPreCompiledTypeHelper
{
    /// <summary>
    /// Returns all precompiled types and extracted matching files
    /// </summary>
    IReadOnlyDictionary<string, Type> GetPreCompiledTypes();
}
