/*
 * Builds the context for a run. Install reuses the context obtained over the communication link.
 * Uninstall builds a fresh context that points at the installation folder read from the registry
 * and at the license file inside it.
 */
using System.IO;
using Monitor.Installer.WiX.Common;

namespace Monitor.Installer.WiX.Installer.BIServer;

public class BIServerInstallerUtilities : IBIServerInstallerUtilities
{
    private readonly ICommunicationLink communicationLink;

    public BIServerInstallerUtilities(ICommunicationLink communicationLink)
    {
        this.communicationLink = communicationLink;
    }

    public IBIServerInstallationContext InitContext(bool installing)
    {
        if (installing)
        {
            // The cast yields null if the link returns a context of another type.
            return communicationLink.GetInstallationContext() as BIServerInstallationContext;
        }

        var installationFolder = RegistryHelpers.TryGetBIServerInstallFolder();

        // The license path is the installation folder joined with the fixed file name
        // certificate.rsa.
        var licencePath = Path.Combine(installationFolder, "certificate.rsa");

        return new BIServerInstallationContext
        {
            InstallationFolder = installationFolder,
            LicensePath = licencePath
        };
    }
}
