/*
 * Fetches the certificate from a server's installation endpoint over HTTPS, writes the response
 * bytes to a randomly named file in the temp folder and returns that file's path.
 */
using Monitor.ComponentModel.Utils.FileSystem;
using Monitor.Installer.Framework.Network;

namespace Monitor.Installer.WiX.Installer.Client.Infrastructure;

public class CertificateDownloader : ICertificateDownloader
{
    private readonly IBinaryFileWriter binaryFileWriter;

    private readonly IHttpClient httpClient;

    private readonly IPathHelper pathHelper;

    public CertificateDownloader(IHttpClient httpClient, IBinaryFileWriter binaryFileWriter, IPathHelper pathHelper)
    {
        this.httpClient = httpClient;
        this.binaryFileWriter = binaryFileWriter;
        this.pathHelper = pathHelper;
    }

    public async Task<string> DownloadCertificateAsync(ServerInfo serverInfo)
    {
        var certificateUri = new Uri($"https://{serverInfo.IpAddress}:{serverInfo.Port}/installation/certificate");
        var response = await httpClient.GetAsync(certificateUri);
        // A non-success status throws here, before anything is written to disk.
        response.EnsureSuccessStatusCode();

        var certificateBytes = await response.Content.ReadAsByteArrayAsync();

        var fileName = pathHelper.GetRandomFileName();
        var certificatePath = pathHelper.Combine(Path.GetTempPath(), fileName);
        binaryFileWriter.WriteAllBytes(certificatePath, certificateBytes);

        // Nothing here deletes the file; the returned path is the caller's to use and clean up.
        return certificatePath;
    }
}
