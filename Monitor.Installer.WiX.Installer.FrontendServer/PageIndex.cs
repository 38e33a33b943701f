namespace Monitor.Installer.WiX.Installer.FrontendServer;

/// <summary>
/// Page positions in the installer wizard; values run 0 to 9 with no gaps, so keep them in step with
/// the page order.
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
    public const int InstallationConfirmationPage = 7;
    public const int InstallationProgressPage = 8;
    public const int InstallationCompletedPage = 9;
}
