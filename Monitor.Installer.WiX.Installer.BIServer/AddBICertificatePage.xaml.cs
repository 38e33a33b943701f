/*
 * Code-behind for the certificate page. It creates its view model over the shared BI server
 * installation context. On a browse event it lets the user pick a certificate from the local
 * machine's personal store and passes the choice to the view model, which writes it into the
 * context.
 */
using System.Windows;
using Monitor.Installer.Framework.General;
using Monitor.Installer.WiX.Common;

namespace Monitor.Installer.WiX.Installer.BIServer;

[InstallationPage((int)BIServerInstallationPages.AddBICertificatePage)]
public partial class AddBICertificatePage : BIInstallationPageBase
{
    private readonly IX509StoreAdapterFactory x509StoreAdapterFactory;

    private AddBiCertificatePageViewModel ViewModel
    {
        get { return DataContext as AddBiCertificatePageViewModel; }
        set { DataContext = value; }
    }

    public AddBICertificatePage()
    {
        InitializeComponent();
        x509StoreAdapterFactory = new X509StoreAdapterFactory();
        ViewModel = new AddBiCertificatePageViewModel(InstallationContext);
    }

    private void BrowseForCertificate(object sender, RoutedEventArgs e)
    {
        var store = x509StoreAdapterFactory.CreateMyLocalMachineStore();
        var certificate = store.ChooseCertificate();
        // Assigning through the view model rather than the context raises the change
        // notifications, so the bound UI and IsValid are re-evaluated.
        ViewModel.Certificate = certificate;
    }
}
