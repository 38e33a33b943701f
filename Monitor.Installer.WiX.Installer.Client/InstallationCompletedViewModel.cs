/*
 * Marks the wizard's last page and exposes the context's Result for display. The result is read
 * from the context on each get, with no change notification.
 */
using Monitor.Installer.WiX.Common.ViewModels;

namespace Monitor.Installer.WiX.Installer.Client
{
    public class InstallationCompletedViewModel : InstallationPageViewModelBase<ClientInstallationContext>
    {
        public override bool IsFinalPage { get { return true; } }

        public InstallationCompletedViewModel(ClientInstallationContext context)
            : base(context)
        {}

        public Framework.v2.Infrastructure.InstallationResult InstallationResult { get { return Context.Result; } }
    }
}
