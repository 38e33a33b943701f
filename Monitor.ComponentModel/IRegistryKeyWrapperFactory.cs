/*
 * Opens registry key wrappers for reading or writing; the wrappers are IDisposable, so callers
 * dispose them.
 */
namespace Monitor.ComponentModel;

using Microsoft.Win32;

public interface IRegistryKeyWrapperFactory
{
    IRegistryKeyWrapper OpenRead(string path);

    IRegistryKeyWrapper OpenRead(RegistryKey key, string path);

    IRegistryKeyWrapper OpenWrite(string path);
}
