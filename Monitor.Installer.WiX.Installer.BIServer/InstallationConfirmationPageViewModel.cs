/*
 * Shows a read-only summary of the values collected on the earlier pages, reading each one from
 * the context when it is bound. The Back target and the engine display name both depend on
 * Context.BIDatabaseEngine. Any engine value other than the three handled ones throws
 * ArgumentOutOfRangeException.
 */
using System;
using System.Windows;
using Monitor.Installer.Framework.General;
using Monitor.Installer.WiX.Common.ViewModels;

namespace Monitor.Installer.WiX.Installer.BIServer
{
    public class InstallationConfirmationPageViewModel : InstallationPageViewModelBase<BIServerInstallationContext>
    {
        /// <summary>
        /// Computed on each read, so Back always follows the engine currently chosen. For example,
        /// PostgreSql goes back to the PostgreSQL settings page, and SqlLite goes back to the
        /// engine choice page, which has no settings page of its own.
        /// </summary>
        public override int? PreviousIndex => GetPreviousIndex();

        private int GetPreviousIndex()
        {
            switch (Context.BIDatabaseEngine)
            {
                case BIDatabaseEngine.SqlLite:
                    return (int)BIServerInstallationPages.BIDatabaseEngineSelectionPage;
                case BIDatabaseEngine.PostgreSql:
                    return (int)BIServerInstallationPages.BIPostgreSqlDatabaseSettingsPage;
                case BIDatabaseEngine.MsSql:
                    return (int)BIServerInstallationPages.BIMsSqlServerSettingsPage;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        public InstallationConfirmationPageViewModel(BIServerInstallationContext context)
            : base(context)
        {
        }

        /// <summary>
        /// Needs Context.SelectedServer to be set. It is set on the environment page, or by
        /// ServerSelectionPageViewModel.OnNext when the address was typed by hand.
        /// </summary>
        public string SelectedServer => Context.SelectedServer.Address;
        public string SelectedCertificiate => Context.LicensePath;
        public string SelectedInstallationFolder => Context.InstallationFolder;

        public int BIServerPort => Context.BIServerPort;
        /// <summary>
        /// Gives "https" when enabled and an empty string otherwise, not "http".
        /// </summary>
        public string HttpsForBIServer => Context.UseHttpsForBIServer ? "https" : string.Empty;
        public string HttpsForUpdaterServer => Context.UseHttpsForUpdater ? "https" : string.Empty;
        public string UpdaterAddress => Context.UpdaterAddress;

        public string BIServiceUserName => Context.ServiceUserName;
        public int UpdaterPort => Context.UpdaterPort;
        public string SelectedLicense => Context.LicensePath;

        public SSLCertificate SelectedCertificate => Context.Certificate;

        public string SelectedDatabaseEngine
        {
            get
            {
                switch (Context.BIDatabaseEngine)
                {
                    case BIDatabaseEngine.SqlLite:
                        return "SQLite";
                    case BIDatabaseEngine.PostgreSql:
                        return "PostgreSQL";
                    case BIDatabaseEngine.MsSql:
                        return "Microsoft SQL Server";
                    default:
                        throw new ArgumentOutOfRangeException();
                }
            }
        }

        /// <summary>
        /// Hidden rather than Collapsed keeps the space for the certificate block. The block shows
        /// only when HTTPS is on and a certificate has been chosen.
        /// </summary>
        public Visibility CertificateInfoVisibility => (Context.UseHttpsForBIServer && Context.Certificate != null) ? Visibility.Visible : Visibility.Hidden;
    }
}
