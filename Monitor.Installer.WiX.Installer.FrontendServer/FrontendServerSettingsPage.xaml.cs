/*
 * Code-behind for the frontend server settings page. It binds its view model and pushes each
 * password box's text into that view model on every change.
 */
using Monitor.Installer.WiX.Common;
using System.Windows;
using System.Windows.Controls;

namespace Monitor.Installer.WiX.Installer.FrontendServer;

[InstallationPage(PageIndex.FrontendServerSettingsPage)]
public partial class FrontendServerSettingsPage : FrontendServerPageBase
{
    FrontendServerSettingsPageViewModel ViewModel { get; set; }

    public FrontendServerSettingsPage()
    {
        InitializeComponent();
        ViewModel = new FrontendServerSettingsPageViewModel(this.InstallationContext);
        this.DataContext = ViewModel;
    }

    /// <summary>
    /// PasswordBox.Password is not a bindable dependency property, so its value is copied from this
    /// handler.
    /// </summary>
    void PasswordChanged(object sender, RoutedEventArgs e)
    {
        ViewModel.Password = ((PasswordBox)sender).Password;
    }

    void PasswordConfirmationChanged(object sender, RoutedEventArgs e)
    {
        ViewModel.PasswordConfirmation = ((PasswordBox)sender).Password;
    }
}
