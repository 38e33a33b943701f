/*
 * Names the BI server wizard's pages after PageIndex positions. Because each member's value equals
 * its PageIndex constant, a member casts directly to a page index and back.
 */
namespace Monitor.Installer.WiX.Installer.BIServer;

/// <summary>
/// Wizard page positions, the values of PageIndex under the names the pages and view models use.
/// </summary>
public enum BIServerInstallationPages
{
    WelcomePage = PageIndex.WelcomePage,
    LicensePage = PageIndex.LicensePage,
    ServerSelectionPage = PageIndex.ServerSelectionPage,
    EnvironmentSelectionPage = PageIndex.EnvironmentSelectionPage,
    InstallationDirectoryPage = PageIndex.InstallationDirectoryPage,
    BIServerSettingsPage = PageIndex.BIServerSettingsPage,
    AddBICertificatePage = PageIndex.AddBICertificatePage,
    /// <summary>
    /// The BI names differ from the PageIndex names here and on the next two lines, but the values
    /// are the same.
    /// </summary>
    BIDatabaseEngineSelectionPage = PageIndex.DatabaseEngineSelectionPage,
    BIPostgreSqlDatabaseSettingsPage = PageIndex.PostgresSettingsPage,
    BIMsSqlServerSettingsPage = PageIndex.MssqlSettingsPage,
    InstallationConfirmationPage = PageIndex.InstallationConfirmationPage,
    InstallationProgressPage = PageIndex.InstallationProgressPage,
    InstallationCompletedPage = PageIndex.InstallationCompletedPage
}
