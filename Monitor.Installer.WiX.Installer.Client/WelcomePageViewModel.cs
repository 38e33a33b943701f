/*
 * Holds the user's choice between Simple and Advanced installation, which decides the page shown
 * next.
 */
using Monitor.Installer.WiX.Common.ViewModels;

namespace Monitor.Installer.WiX.Installer.Client;

public class WelcomePageViewModel : InstallationPageViewModelBase<ClientInstallationContext>
{
    private ClientInstallationType installationType;

    public ClientInstallationType InstallationType
    {
        get => installationType;
        set
        {
            installationType = value;
            OnPropertyChanged(nameof(InstallationType));
        }
    }

    /// <summary>
    /// Simple jumps to page index 8 and Advanced continues at 1. The enum defaults to Simple, so an
    /// untouched choice gives 8.
    /// </summary>
    public override int? NextIndex => InstallationType == ClientInstallationType.Simple ? 8 : 1;

    public WelcomePageViewModel(ClientInstallationContext context)
        : base(context)
    {
    }
}
