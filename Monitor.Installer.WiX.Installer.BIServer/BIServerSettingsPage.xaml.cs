/*
 * Code-behind for the BI server settings page. It creates its view model over the shared context
 * and copies both password boxes into the view model on every change, because a WPF PasswordBox's
 * Password cannot be data-bound.
 */
using System.Windows.Controls;
using System.Windows;

namespace Monitor.Installer.WiX.Installer.BIServer;

using Monitor.Installer.WiX.Common;

[InstallationPage((int) BIServerInstallationPages.BIServerSettingsPage)]
public partial class BIServerSettingsPage : BIInstallationPageBase
{
    private BIServerSettingsPageViewModel ViewModel
    {
        get { return DataContext as BIServerSettingsPageViewModel; }
        set { DataContext = value; }
    }

    public BIServerSettingsPage()
    {
        InitializeComponent();
        ViewModel = new BIServerSettingsPageViewModel(InstallationContext);
    }

    private void PasswordChanged(object sender, RoutedEventArgs e)
    {
        var passwordBox = (PasswordBox) sender;
        ViewModel.Password = passwordBox.Password;
    }

    private void PasswordConfirmationChanged(object sender, RoutedEventArgs e)
    {
        var passwordBox = (PasswordBox)sender;
        // The confirmation box feeds its own property, separate from the password.
        ViewModel.PasswordConfirmation = passwordBox.Password;
    }
}
