/*
 * Disposable wrapper over a registry key that reads and writes named values, with an explicit
 * value kind, and reports whether the key exists.
 */
using System;
using System.Security.AccessControl;

namespace Monitor.ComponentModel;

using Microsoft.Win32;

public interface IRegistryKeyWrapper :
    IDisposable
{
    object GetValue(string name);

    void SetValue(string name, object value, RegistryValueKind valueKind);

    bool Exists { get; }
}
