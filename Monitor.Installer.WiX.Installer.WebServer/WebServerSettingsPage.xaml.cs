/*
 * Code-behind for the web server settings page. A PasswordBox's Password cannot be data-bound, so
 * the two handlers copy each box's text into the view model on every change, and that triggers
 * validation there.
 */
using Monitor.Installer.WiX.Common;
using System.Windows;
using System.Windows.Controls;

namespace Monitor.Installer.WiX.Installer.WebServer;

[InstallationPage(PageIndex.WebServerSettingsPage)]
public partial class WebServerSettingsPage : WebServerPageBase
{
    WebServerSettingsPageViewModel ViewModel { get; set; }

    public WebServerSettingsPage()
    {
        InitializeComponent();
        ViewModel = new WebServerSettingsPageViewModel(this.InstallationContext);
        this.DataContext = ViewModel;
    }

    void PasswordChanged(object sender, RoutedEventArgs e)
    {
        // The view model copies this into the context only on Next.
        ViewModel.Password = ((PasswordBox)sender).Password;
    }

    void PasswordConfirmationChanged(object sender, RoutedEventArgs e)
    {
        ViewModel.PasswordConfirmation = ((PasswordBox)sender).Password;
    }
}
