/*
 * Backs the service settings page. Password fields cannot be bound directly, so the code-behind
 * copies PasswordBox text into the view model on each change. In the other direction, the view
 * model is handed OnVmLoad, which pushes stored passwords back into both boxes.
 */
using System.Windows;
using System.Windows.Controls;

using Monitor.Installer.WiX.Common;

namespace Monitor.Installer.WiX.Installer.Server
{
    /// <summary>
    /// Interaction logic for ServerServiceSettingsPage.xaml
    /// </summary>
    [InstallationPage(550)]
    public partial class ServerServiceSettingsPage : ServerInstallationPageBase
    {
        private ServerServiceSettingsPageViewModel ViewModel { get; set; }

        public ServerServiceSettingsPage()
        {
            this.InitializeComponent();
            this.ViewModel = new ServerServiceSettingsPageViewModel(OnVmLoad, this.InstallationContext);
            this.DataContext = this.ViewModel;
        }

        private void OnVmLoad()
        {
            // The boxes are filled only when a non-blank password exists, and the confirmation box
            // is filled under that same check whatever its own value.
            if (!string.IsNullOrWhiteSpace(ViewModel.Password))
            {
                pwdBox.Password = ViewModel.Password;
                pwdConfirmBox.Password = ViewModel.PasswordConfirmation;
            }
        }

        private void PasswordChanged(object sender, RoutedEventArgs e)
        {
            // Both handlers cast the sender, so each must be wired only to a PasswordBox.
            PasswordBox box = (PasswordBox) sender;
            ViewModel.Password = box.Password;
        }

        private void PasswordConfirmationChanged(object sender, RoutedEventArgs e)
        {
            PasswordBox box = (PasswordBox) sender;
            ViewModel.PasswordConfirmation = box.Password;
        }
    }
}
