/*
 * Records and reads which components are installed by writing named values under a shared registry
 * key through InstallRegistryKeys. Each install marker stores a DWORD flag of 1 and the install
 * folder, with extra values for client and server. The matching uninstall marker deletes the same
 * names. The read methods return single values, such as the ServerAddress that MarkClientInstalled
 * writes.
 */
namespace Monitor.Installer.WiX.Common;

using Microsoft.Win32;
using Monitor.Installer.Framework.General;
using Monitor.Installer.Framework.Unwanted;
using System;
using System.Xml.Serialization;

public static class RegistryHelpers
{
    public static void MarkClientInstalled(string installFolder, string serverAddress)
    {
        InstallRegistryKeys.WriteToMonitorKey(key =>
        {
            key.SetValue("ClientInstallDir", installFolder, RegistryValueKind.String);
            // The registry has no boolean kind, so the flag is a DWORD 1; uninstall deletes it
            // rather than writing 0.
            key.SetValue("ClientInstalled", 1, RegistryValueKind.DWord);
            key.SetValue("ServerAddress", serverAddress, RegistryValueKind.String);
        });
    }

    public static void MarkClientUninstalled()
    {
        InstallRegistryKeys.WriteToMonitorKey(key =>
        {
            // Passing false makes DeleteValue skip names that are already absent, so clearing
            // after a partial install does not throw.
            key.DeleteValue("ServerAddress", false);
            key.DeleteValue("ClientInstalled", false);
            key.DeleteValue("ClientInstallDir", false);
        });
    }

    public static void MarkServerInstalled(string installFolder, string username, ServerInstallSettingsHolder serverInstallSettingsHolder)
    {
        InstallRegistryKeys.WriteToMonitorKey(key =>
        {
            // ServerUsername and InstallSettings are written only here; MarkServerUninstalled
            // removes all four names.
            key.SetValue("ServerInstallDir", installFolder, RegistryValueKind.String);
            key.SetValue("ServerInstalled", 1, RegistryValueKind.DWord);
            key.SetValue("ServerUsername", username, RegistryValueKind.String);
            // The settings object is stored as raw bytes from DataContractEncoder in a binary
            // value, not as text.
            key.SetValue("InstallSettings", DataContractEncoder.EncodeToBytes(serverInstallSettingsHolder), RegistryValueKind.Binary);
        });
    }

    public static void MarkServerUninstalled()
    {
        InstallRegistryKeys.WriteToMonitorKey(key =>
        {
            // The one-argument DeleteValue throws ArgumentException when a name is absent, so
            // later names in this lambda are not deleted if an earlier one is missing.
            key.DeleteValue("ServerInstallDir");
            key.DeleteValue("ServerInstalled");
            key.DeleteValue("ServerUsername");
            key.DeleteValue("InstallSettings");
        });
    }

    public static void MarkBIServerInstalled(string installFolder)
    {
        InstallRegistryKeys.WriteToMonitorKey(key =>
        {
            // BI and frontend components record only a flag and a folder, with no extra settings.
            key.SetValue("BIServerInstalled", 1, RegistryValueKind.DWord);
            key.SetValue("BIServerInstallDir", installFolder, RegistryValueKind.String);
        });
    }

    public static void MarkFrontendServerInstalled(string installFolder)
    {
        InstallRegistryKeys.WriteToMonitorKey(key =>
        {
            key.SetValue("FrontendServerInstalled", 1, RegistryValueKind.DWord);
            key.SetValue("FrontendServerInstallDir", installFolder, RegistryValueKind.String);
        });
    }

    public static void MarkBIServerUninstalled()
    {
        InstallRegistryKeys.WriteToMonitorKey(key =>
        {
            // As with the server values, an absent name throws and stops the rest of the deletion.
            key.DeleteValue("BIServerInstalled");
            key.DeleteValue("BIServerInstallDir");
        });
    }

    public static void MarkFrontendServerUninstalled()
    {
        InstallRegistryKeys.WriteToMonitorKey(key =>
        {
            key.DeleteValue("FrontendServerInstalled");
            key.DeleteValue("FrontendServerInstallDir");
        });
    }

    public static string TryGetServerInstallFolder()
    {
        // The Boolean result of TryReadFromMonitorKey is ignored, and the out value is returned as
        // is. GetValue(...)?.ToString() gives null when the value is absent.
        InstallRegistryKeys.TryReadFromMonitorKey(key => key.GetValue("ServerInstallDir")?.ToString(), out string installFolder);
        return installFolder;
    }

    public static string TryGetClientInstallFolder()
    {
        // Reads the folder that MarkClientInstalled stored under ClientInstallDir.
        InstallRegistryKeys.TryReadFromMonitorKey(key => key.GetValue("ClientInstallDir")?.ToString(), out string installFolder);
        return installFolder;
    }

    /// <summary>
    /// Returns the server address stored at client install.
    /// </summary>
    public static string TryGetClientServerAdress()
    {
        InstallRegistryKeys.TryReadFromMonitorKey(key => key.GetValue("ServerAddress")?.ToString(), out string serverAddress);
        return serverAddress;
    }

    public static string TryGetBIServerInstallFolder()
    {
        // Reads the folder that MarkBIServerInstalled stored; the frontend reader below works the
        // same way.
        InstallRegistryKeys.TryReadFromMonitorKey(key => key.GetValue("BIServerInstallDir")?.ToString(), out string installFolder);
        return installFolder;
    }

    public static string TryGetFrontendServerInstallFolder()
    {
        InstallRegistryKeys.TryReadFromMonitorKey(key => key.GetValue("FrontendServerInstallDir")?.ToString(), out string installFolder);
        return installFolder;
    }
}
