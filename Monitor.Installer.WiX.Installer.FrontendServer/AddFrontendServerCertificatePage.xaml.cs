/*
 * Code-behind for the frontend server certificate page. It builds its view model over the wizard's
 * shared context. The browse button takes a certificate from the store that the factory's
 * CreateMyLocalMachineStore returns.
 */
using Monitor.Installer.Framework.General;
using Monitor.Installer.WiX.Common;
using System.Windows;

namespace Monitor.Installer.WiX.Installer.FrontendServer;

[InstallationPage(PageIndex.AddFrontendServerCertificatePage)]
public partial class AddFrontendServerCertificatePage : FrontendServerPageBase
{
    readonly IX509StoreAdapterFactory x509StoreAdapterFactory = new X509StoreAdapterFactory();

    AddFrontendServerCertificatePageViewModel ViewModel { get; set; }

    public AddFrontendServerCertificatePage()
    {
        InitializeComponent();
        ViewModel = new AddFrontendServerCertificatePageViewModel(this.InstallationContext);
        this.DataContext = ViewModel;
    }

    void BrowseForCertificate(object sender, RoutedEventArgs e)
    {
        // Assigning through the view model stores the choice in the context and refreshes IsValid.
        ViewModel.Certificate = x509StoreAdapterFactory.CreateMyLocalMachineStore().ChooseCertificate();
    }
}
