/*
 * Fixed numeric positions of the BI server installer pages, in order from welcome to completion.
 */
namespace Monitor.Installer.WiX.Installer.BIServer;

/// <summary>
/// The values run from 0 to 12 with no gaps, so adding a page in the middle shifts every later
/// value.
/// </summary>
public static class PageIndex
{
    public const int WelcomePage = 0;
    public const int LicensePage = 1;
    public const int ServerSelectionPage = 2;
    public const int EnvironmentSelectionPage = 3;
    public const int InstallationDirectoryPage = 4;
    public const int BIServerSettingsPage = 5;
    public const int AddBICertificatePage = 6;
    public const int DatabaseEngineSelectionPage = 7;
    public const int PostgresSettingsPage = 8;
    public const int MssqlSettingsPage = 9;
    public const int InstallationConfirmationPage = 10;
    public const int InstallationProgressPage = 11;
    public const int InstallationCompletedPage = 12;
}
