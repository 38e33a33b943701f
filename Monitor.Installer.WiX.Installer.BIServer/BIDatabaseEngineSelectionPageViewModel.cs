/*
 * Drives engine selection. The engine is stored in the shared context, but page validity is tied
 * to whether the description is visible rather than to the engine value. OnLoad hides the
 * description, so the page starts invalid until a handler sets an engine and thereby shows it.
 * Navigation branches on context state. Back goes to the certificate page or the server settings
 * page depending on the HTTPS flag. Next goes to the confirmation page for SQLite, or to the
 * matching connection settings page for PostgreSQL and SQL Server.
 */
using System;
using System.Linq.Expressions;
using System.Windows;
using Monitor.Installer.WiX.Common.ViewModels;

namespace Monitor.Installer.WiX.Installer.BIServer
{
    public class BIDatabaseEngineSelectionPageViewModel : InstallationPageViewModelBase<BIServerInstallationContext>
    {
        public BIDatabaseEngineSelectionPageViewModel(BIServerInstallationContext context) : base(context)
        {
        }

        public BIDatabaseEngine DatabaseEngine
        {
            get => Context.BIDatabaseEngine;
            set
            {
                Context.BIDatabaseEngine = value;
                // Setting any engine makes the page valid, through the IsValid notification raised
                // by the visibility setter.
                DatabaseDescriptionVisible = Visibility.Visible;

                OnPropertyChanged(() => DatabaseEngine);
                OnPropertyChanged(() => DatabaseDescription);
            }
        }

        public string DatabaseDescription => GetDatabaseDescription();

        /// <summary>
        /// Starts as Visible, the enum's zero value, until OnLoad hides it.
        /// </summary>
        private Visibility databaseDescriptionVisible;

        public Visibility DatabaseDescriptionVisible
        {
            get { return databaseDescriptionVisible; }
            set
            {
                databaseDescriptionVisible = value;
                OnPropertyChanged(() => DatabaseDescriptionVisible);
                OnPropertyChanged(() => IsValid);
            }
        }
       
        public override bool IsValid => DatabaseDescriptionVisible == Visibility.Visible;

        public override void OnLoad()
        {
            // Hidden on load, so an engine has to be set again before the page is valid, even if
            // the context already holds one.
            DatabaseDescriptionVisible = Visibility.Hidden;
            base.OnLoad();              
        }

        /// <summary>
        /// When HTTPS is enabled in the context, back goes to the certificate page. Otherwise it
        /// goes to the server settings page.
        /// </summary>
        public override int? PreviousIndex => Context.UseHttpsForBIServer?
            (int) BIServerInstallationPages.AddBICertificatePage:
            (int)BIServerInstallationPages.BIServerSettingsPage;

        public override int? NextIndex => GetNextPageIndex();

        /// <summary>
        /// Embedded SQLite needs no connection details and skips straight to the confirmation page.
        /// </summary>
        private int GetNextPageIndex()
        {
            switch (DatabaseEngine)
            {
                case BIDatabaseEngine.SqlLite:
                    return (int)BIServerInstallationPages.InstallationConfirmationPage;
                case BIDatabaseEngine.PostgreSql:
                    return (int)BIServerInstallationPages.BIPostgreSqlDatabaseSettingsPage;
                case BIDatabaseEngine.MsSql:
                    return (int)BIServerInstallationPages.BIMsSqlServerSettingsPage;
                default:
                    // Any value outside the three known engines throws, here and in
                    // GetDatabaseDescription alike.
                    throw new ArgumentOutOfRangeException();
            }
        }

        private string GetDatabaseDescription()
        {
            switch (DatabaseEngine)
            {
                case BIDatabaseEngine.SqlLite:
                    return "Option requires no external installation, configuration or database creation.";
                case BIDatabaseEngine.PostgreSql:
                    return "Option requires external installation of PostgreSQL, creation of account and creation of a database before proceeding with the installation.";
                case BIDatabaseEngine.MsSql:
                    return "Option requires external installation of Microsoft SQL Server, creation of account and creation of a database before proceeding with the installation.";
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }
    }
}
