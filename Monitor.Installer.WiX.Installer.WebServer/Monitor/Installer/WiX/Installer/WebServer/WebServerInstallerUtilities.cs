/*
 * Keeps the registry markers of a web server install and builds the context each run works on.
 * FlagInstalled writes an installed marker and the install directory, and FlagUninstalled deletes
 * both. InitContext reads the directory back on uninstall, so an uninstall can only rebuild its
 * context while that value is still present. On install the context comes from the communication
 * link instead.
 */
using System.IO;
using Microsoft.Win32;
using Monitor.Installer.Framework.General;
using Monitor.Installer.WiX.Common;
using Monitor.Installer.WiX.Installer.WebServer.Steps;
using Monitor.Installer.WiX.Installer.WebServer.Steps.Uninstall.WebServer.Core;

namespace Monitor.Installer.WiX.Installer.WebServer;

public class WebServerInstallerUtilities : IWebServerInstallerUtilities
{
    private readonly ICommunicationLink communicationLink;
    private readonly IRegistryAdapter registryAdapter;
    private readonly IWebServerConfigurationReaderFactory configurationReaderFactory;

    public WebServerInstallerUtilities(ICommunicationLink communicationLink, IRegistryAdapter registryAdapter, IWebServerConfigurationReaderFactory configurationReaderFactory)
    {
        this.communicationLink = communicationLink;
        this.registryAdapter = registryAdapter;
        this.configurationReaderFactory = configurationReaderFactory;
    }

    public void FlagInstalled(string installationFolder)
    {
        // DWord 1 marks the web server as installed; the directory is stored beside it for
        // uninstall.
        registryAdapter.WriteKey("WebServerInstalled", 1, RegistryValueKind.DWord);
        registryAdapter.WriteKey("WebServerInstallDir", installationFolder, RegistryValueKind.String);
    }

    public void FlagUninstalled()
    {
        // After both deletions, InitContext has no directory to read for a later uninstall.
        registryAdapter.DeleteValue("WebServerInstalled");
        registryAdapter.DeleteValue("WebServerInstallDir");
    }

    /// <summary>
    /// Install takes the wizard's context from the link; uninstall rebuilds folder and licence path
    /// from the registry, and port and HTTPS from the service host's configuration file, so the
    /// bindings made at install are the ones removed.
    /// </summary>
    public IWebServerInstallationContext InitContext(bool installing)
    {
        if (installing)
        {
            // The as cast yields null rather than throwing when the link holds another kind of
            // context.
            return communicationLink.GetInstallationContext() as WebServerInstallationContext;
        }

        var installationFolder = registryAdapter.ReadStringKey("WebServerInstallDir");
        var configurationReader = configurationReaderFactory.Create(
            Path.Combine(PathHelper.GetWebServerPath(installationFolder), "Monitor.Web.ServiceHost.dll.config"));

        // Port and protocol come from the service host's configuration, so UnbindUrlAclStep and
        // UnbindHttpsCertificateStep delete exactly the URL and port that were set up, e.g. https
        // on 443 or http on 80.
        return new WebServerInstallationContext
        {
            InstallationFolder = installationFolder,
            LicensePath = Path.Combine(installationFolder, "certificate.rsa"),
            WebServerPort = configurationReader.ReadInt32("Port"),
            UseHttpsForWebServer = configurationReader.ReadBoolean("HostWithHttps")
        };
    }
}
