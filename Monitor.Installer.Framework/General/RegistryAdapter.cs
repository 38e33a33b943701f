using Microsoft.Win32;
using Monitor.Installer.Framework.Unwanted;

namespace Monitor.Installer.Framework.General
{
    /// <summary>
    /// Reads and writes values of the product's install key (InstallRegistryKeys); a missing key
    /// or value reads as null.
    /// </summary>
    public class RegistryAdapter : IRegistryAdapter
    {
        public void DeleteValue(string name)
        {
            InstallRegistryKeys.WriteToMonitorKey(key => key.DeleteValue(name, false));
        }

        public void WriteKey(string name, object value, RegistryValueKind valueKind)
        {
            InstallRegistryKeys.WriteToMonitorKey(key => key.SetValue(name, value, valueKind));
        }

        public string ReadStringKey(string name)
        {
            InstallRegistryKeys.TryReadFromMonitorKey(key => key.GetValue(name)?.ToString(), out string value);
            return value;
        }
    }
}
