/*
 * Backs the web server completion page. It marks that page as final and exposes the result stored
 * by the progress page.
 */
using Monitor.Installer.Framework.v2.Infrastructure;
using Monitor.Installer.WiX.Common.ViewModels;

namespace Monitor.Installer.WiX.Installer.WebServer;

public class InstallationCompletedViewModel : InstallationPageViewModelBase<WebServerInstallationContext>
{
    public InstallationCompletedViewModel(WebServerInstallationContext context) : base(context)
    {
    }

    public override bool IsFinalPage => true;

    public InstallationResult InstallationResult => Context.Result;
}
