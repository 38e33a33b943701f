/*
 * Marks this page as the wizard's last page and exposes the context's installation result for
 * binding.
 */
using Monitor.Installer.Framework.v2.Infrastructure;
using Monitor.Installer.WiX.Common.ViewModels;

namespace Monitor.Installer.WiX.Installer.BIServer
{
    public class InstallationCompletedViewModel : InstallationPageViewModelBase<BIServerInstallationContext>
    {
        public override bool IsFinalPage => true;

        public InstallationCompletedViewModel(BIServerInstallationContext context)
            : base(context)
        {
        }

        public InstallationResult InstallationResult => Context.Result;
    }
}
