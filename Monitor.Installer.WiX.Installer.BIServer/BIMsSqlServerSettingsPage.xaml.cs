/*
 * Code-behind for the SQL Server settings page. It creates the view model over the shared context
 * and copies the password box text into the view model on every change, because a WPF
 * PasswordBox's Password cannot be data-bound.
 */
using System.Windows;
using System.Windows.Controls;
using Monitor.Installer.WiX.Common;

namespace Monitor.Installer.WiX.Installer.BIServer;
[InstallationPage((int) BIServerInstallationPages.BIMsSqlServerSettingsPage)]
public partial class BIMsSqlServerSettingsPage : BIInstallationPageBase
{
    public  BIMsSqlServerSettingsPageViewModel ViewModel
    {
        get { return DataContext as BIMsSqlServerSettingsPageViewModel; }
        set { DataContext = value; }
    }

    public BIMsSqlServerSettingsPage()
    {
        InitializeComponent();
        ViewModel = new BIMsSqlServerSettingsPageViewModel(InstallationContext);
    }

    private void pwdBox_PasswordChanged(object sender, RoutedEventArgs e)
    {
        PasswordBox passwordBox = (PasswordBox)sender;
        // Each keystroke updates the view model, which re-evaluates IsValid.
        ViewModel.Password = passwordBox.Password;
    }
}
