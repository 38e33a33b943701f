/*
 * Reads, writes and deletes named registry values, with the value kind given by Microsoft.Win32
 * RegistryValueKind.
 */
using Microsoft.Win32;

namespace Monitor.Installer.Framework.General
{
    /// <summary>
    /// Adapter for registry access.
    /// </summary>
    public interface IRegistryAdapter
    {
        void DeleteValue(string name);

        void WriteKey(string name, object value, RegistryValueKind valueKind);

        string ReadStringKey(string name);
    }
}
