namespace Monitor.Installer.WiX.Installer.FrontendServer;

/// <summary>
/// Page positions in the installer wizard. There is no page with index 7.
/// </summary>
public static class PageIndex
{
    public const int WelcomePage = 0;
    public const int LicensePage = 1;
    public const int ServerSelectionPage = 2;
    public const int EnvironmentSelectionPage = 3;
    public const int InstallationDirectoryPage = 4;
    public const int FrontendServerSettingsPage = 5;
    public const int AddFrontendServerCertificatePage = 6;
    public const int InstallationConfirmationPage = 8;
    public const int InstallationProgressPage = 9;
    public const int InstallationCompletedPage = 10;
}
