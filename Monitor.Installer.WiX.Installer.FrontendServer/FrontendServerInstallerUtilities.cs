/*
 * Supplies the context that the frontend pipelines run with. On install it comes from the wizard;
 * on uninstall it is built fresh.
 */
using System.IO;
using Monitor.Installer.WiX.Common;

namespace Monitor.Installer.WiX.Installer.FrontendServer;

public class FrontendServerInstallerUtilities : IFrontendServerInstallerUtilities
{
    private readonly ICommunicationLink communicationLink;

    public FrontendServerInstallerUtilities(ICommunicationLink communicationLink)
    {
        this.communicationLink = communicationLink;
    }

    /// <summary>
    /// Install takes the wizard's context from the link; uninstall rebuilds folder and licence
    /// path from the registry.
    /// </summary>
    public IFrontendServerInstallationContext InitContext(bool installing)
    {
        if (installing)
        {
            // The as-cast yields null if the link holds a context of another type.
            return communicationLink.GetInstallationContext() as FrontendServerInstallationContext;
        }

        // The licence path is derived from this folder; for example, D:\Apps\FE gives
        // D:\Apps\FE\certificate.rsa.
        var installationFolder = RegistryHelpers.TryGetFrontendServerInstallFolder();

        return new FrontendServerInstallationContext
        {
            InstallationFolder = installationFolder,
            LicensePath = Path.Combine(installationFolder, "certificate.rsa")
        };
    }
}
