/*
 * Declares events for configuration completion, install completion and progress, plus the context
 * holder and three methods named after those events.
 */
namespace Monitor.Installer.WiX.Common;

using System;

public interface INavigationHub
{
    event EventHandler<EventArgs> ConfigurationCompleted;

    event EventHandler<PackagesInstalledEventArgs> InstallCompleted;

    event ProgressEvent Progress;

    IInstallationContextHolder InstallationContextHolder { get; }

    void ConfigurationDone();

    void PackagesInstalled(bool success);

    void UpdateProgress(ProgressUpdate progressUpdate);
}
