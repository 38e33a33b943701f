/*
 * Backs the frontend completion page. It reports itself as the final page and exposes the result
 * that the progress page wrote into the context.
 */
using Monitor.Installer.Framework.v2.Infrastructure;
using Monitor.Installer.WiX.Common.ViewModels;

namespace Monitor.Installer.WiX.Installer.FrontendServer;

public class InstallationCompletedViewModel : InstallationPageViewModelBase<FrontendServerInstallationContext>
{
    public InstallationCompletedViewModel(FrontendServerInstallationContext context) : base(context)
    {
    }

    public override bool IsFinalPage => true;

    public InstallationResult InstallationResult => Context.Result;
}
