/*
 * Fetches a server's certificate and returns the path of the local file holding it.
 */
using Monitor.Installer.Framework.Network;

namespace Monitor.Installer.WiX.Installer.Client.Infrastructure;

public interface ICertificateDownloader
{
    Task<string> DownloadCertificateAsync(ServerInfo serverInfo);
}
