using System;
using Microsoft.Win32;

namespace Monitor.Installer.Framework.Unwanted
{
    /// <summary>
    /// The machine-wide registry key in which the installer records what it installed and where.
    /// </summary>
    public static class InstallRegistryKeys
    {
        public const string MonitorKeyPath = @"SOFTWARE\Monitor";

        /// <summary>
        /// Opens the key for writing, creating it when it is missing.
        /// </summary>
        public static void WriteToMonitorKey(Action<RegistryKey> write)
        {
            using (var key = Registry.LocalMachine.CreateSubKey(MonitorKeyPath, true))
            {
                write(key);
            }
        }

        /// <summary>
        /// Returns false and leaves value at its default when the key is missing or reading fails.
        /// </summary>
        public static bool TryReadFromMonitorKey<T>(Func<RegistryKey, T> read, out T value)
        {
            value = default;
            try
            {
                using (var key = Registry.LocalMachine.OpenSubKey(MonitorKeyPath))
                {
                    if (key == null)
                        return false;

                    value = read(key);
                    return true;
                }
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
