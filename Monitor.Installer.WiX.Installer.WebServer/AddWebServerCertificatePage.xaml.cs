/*
 * Code-behind for the web server certificate page. It creates its view model over the shared
 * context, and the browse button picks a certificate from the store that CreateMyLocalMachineStore
 * returns.
 */
using Monitor.Installer.Framework.General;
using Monitor.Installer.WiX.Common;
using System.Windows;

namespace Monitor.Installer.WiX.Installer.WebServer;

[InstallationPage(PageIndex.AddWebServerCertificatePage)]
public partial class AddWebServerCertificatePage : WebServerPageBase
{
    readonly IX509StoreAdapterFactory x509StoreAdapterFactory = new X509StoreAdapterFactory();

    AddWebServerCertificatePageViewModel ViewModel { get; set; }

    public AddWebServerCertificatePage()
    {
        InitializeComponent();
        ViewModel = new AddWebServerCertificatePageViewModel(this.InstallationContext);
        this.DataContext = ViewModel;
    }

    void BrowseForCertificate(object sender, RoutedEventArgs e)
    {
        // Going through the view model puts the certificate into the context and re-raises
        // IsValid.
        ViewModel.Certificate = x509StoreAdapterFactory.CreateMyLocalMachineStore().ChooseCertificate();
    }
}
