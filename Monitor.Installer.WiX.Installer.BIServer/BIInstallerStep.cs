namespace Monitor.Installer.WiX.Installer.BIServer;

/// <summary>
/// The page positions that the server selection jumps between when a manual address skips the
/// environment page.
/// </summary>
public enum BIInstallerStep
{
    SelectServer = PageIndex.ServerSelectionPage,
    SelectInstallationFolder = PageIndex.InstallationDirectoryPage
}
