/*
 * Code-behind for the PostgreSQL settings page. It creates the view model over the shared context
 * and copies the password box text into the view model on every change, because a WPF
 * PasswordBox's Password cannot be data-bound.
 */
using System.Windows;
using System.Windows.Controls;
using Monitor.Installer.WiX.Common;

namespace Monitor.Installer.WiX.Installer.BIServer;

[InstallationPage((int) BIServerInstallationPages.BIPostgreSqlDatabaseSettingsPage)]
public partial class BIPostgreSqlDatabaseSettingsPage : BIInstallationPageBase
{
    private BIPostgreSqlSettingsViewModel ViewModel
    {
        get { return DataContext as BIPostgreSqlSettingsViewModel; }
        set { DataContext = value; }
    }

    public BIPostgreSqlDatabaseSettingsPage()
    {
        InitializeComponent();
        ViewModel = new BIPostgreSqlSettingsViewModel(InstallationContext);
    }

    private void pwdBox_PasswordChanged(object sender, RoutedEventArgs e)
    {
        PasswordBox passwordBox = (PasswordBox)sender;
        // Each change updates the view model, which re-evaluates IsValid.
        ViewModel.Password = passwordBox.Password;
    }
}
