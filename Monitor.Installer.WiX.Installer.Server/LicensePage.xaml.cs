/*
 * Backs the license page, where the user picks a certificate file. On Next, the view model uses
 * that file to bootstrap a package manager, asks the server for the available environments, and
 * stores the reply in the context's Configuration. The request is made only while Configuration is
 * null, so later Next presses reuse the stored reply. Any failure is shown in a message box, and
 * OnNext then returns false.
 */
using System;
using System.Windows;

using Microsoft.Win32;

using Monitor.Installer.Framework.General;
using Monitor.Installer.WiX.Common;
using Monitor.Installer.WiX.Common.ViewModels;

namespace Monitor.Installer.WiX.Installer.Server
{
    /// <summary>
    /// Interaction logic for LicensePage.xaml
    /// </summary>
    [InstallationPage(100)]
    public partial class LicensePage : ServerInstallationPageBase
    {
        private LicensePageViewModel ViewModel { get; set; }

        public LicensePage()
        {
            this.InitializeComponent();
            this.ViewModel = new LicensePageViewModel(this.InstallationContext, new FileSystemAdapter());
            this.DataContext = this.ViewModel;
        }

        private void ChooseLicenseFile(object sender, RoutedEventArgs arguments)
        {
            OpenFileDialog dialog = new OpenFileDialog();

            // The filter limits the dialog to .rsa files. ShowDialog returns a nullable bool, so
            // FileName changes only on an explicit true.
            dialog.Filter = "MONITOR Certificate (*.rsa)|*.rsa";

            if (dialog.ShowDialog() == true)
            {
                this.ViewModel.FileName = dialog.FileName;
            }
        }
    }

    public class LicensePageViewModel : Monitor.Installer.WiX.Common.ViewModels.LicensePageViewModel<ServerInstallationContext>
    {
        public LicensePageViewModel(ServerInstallationContext context, IFileSystemAdapter fileSystemAdapter)
            : base(context, fileSystemAdapter)
        {
        }

        public override bool OnNext()
        {
            try
            {
                // Skipping the request when Configuration is already set avoids a second round
                // trip to the server when this page is passed again.
                if (this.Context.Configuration == null)
                {
                    // These are Bootstrap-level settings that point at the file the user picked.
                    // RootFolder "." resolves against the process's current directory.
                    var settings = new Framework.PackageManagement.PackageManagerSettings
                                   {
                                       RootFolder = ".",
                                       CertificatePathOverride = this.FileName,
                                       InitializationLevel = Framework.PackageManagement.InitializationLevel.Bootstrap,
                                       ServerAddress = Framework.Network.NetworkClient.GetRemoteIp()
                                   };

                    // Context.Region is cast to the service proxy region enum, which picks the
                    // HTTP client factory used for the request.
                    var region = (AvailabilityModel.ServiceProxyRegion) this.Context.Region;
                    var factory = Monitor.Installer.Server.v2.Client.HttpNetworkClientFactoryProvider.Create(settings, region);

                    // The package manager is disposed right after the single request. Only the
                    // returned Configuration outlives it.
                    using (var packageManager = new Framework.PackageManagement.PackageManager(settings, factory))
                    {
                        var certificate = packageManager.Certificate;
                        // The request carries the certificate's SystemId and PrivateKey.
                        var action = new Framework.Network.RequestAvailableEnvironmentsAction(certificate.SystemId, certificate.PrivateKey);
                        this.Context.Configuration = packageManager.NetworkClient.SendWithReply<Framework.InstallationEnvironment.Configuration>(action, null);
                    }
                }
                return true;
            }
            catch (UnauthorizedAccessException exception)
            {
                // An access error shows only its message. Every other exception, network failures
                // included, shows a connection hint plus the full exception text.
                MessageBox.Show(exception.Message, "Error", MessageBoxButton.OK, MessageBoxImage.Error);
            }
            catch (Exception exception)
            {
                MessageBox.Show(
                    $"Could not contact the server." +
                    $"{Environment.NewLine}Please check your internet connection and try again." +
                    $"{Environment.NewLine}Technical info: {exception}",
                    "Error",
                    MessageBoxButton.OK,
                    MessageBoxImage.Error);
            }
            // Reached only after one of the errors above, so OnNext reports false.
            return false;
        }
    }
}
