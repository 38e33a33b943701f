using Monitor.ComponentModel;
using Monitor.Installer.Framework.General;
using Monitor.Installer.Framework.v2.Infrastructure;
using Monitor.Installer.Framework.v2.Net;

namespace Monitor.Installer.Server.v2.Client.Impl.Net;

/// <summary>
/// Asks the server for a session token with a request signed by the licence certificate's key, in the way the
/// framework's AuthenticatingMessageHandler signs: the UTC ticks followed by the body, signed with the private key.
/// </summary>
internal class HttpClientAuthenticator : IHttpClientAuthenticator
{
    private readonly string certificateFilePath;
    private readonly ICertificateAdapter certificateAdapter;
    private readonly IStringSigner stringSigner;
    private readonly IClock clock;

    public HttpClientAuthenticator(string certificateFilePath, ICertificateAdapter certificateAdapter, IStringSigner stringSigner, IClock clock)
    {
        this.certificateFilePath = certificateFilePath;
        this.certificateAdapter = certificateAdapter;
        this.stringSigner = stringSigner;
        this.clock = clock;
    }

    public async Task<string> AuthenticateAsync(IHttpClientService httpClientService)
    {
        var certificate = certificateAdapter.LoadFromFile(certificateFilePath);
        var request = httpClientService.CreateRequest(HttpMethod.Post, "api/v1/authentication", model: new { certificate.SystemId });
        var timestamp = clock.CurrentTimeStamp.UtcTicks.ToString();
        var content = await request.Content!.ReadAsStringAsync();

        request.Headers.Add(WellKnownHeaders.SystemId, certificate.SystemId.ToString());
        request.Headers.Add(WellKnownHeaders.TimeStamp, timestamp);
        request.Headers.Add(WellKnownHeaders.PublicKey, System.Convert.ToBase64String(certificate.GetPublicKey()));
        request.Headers.Add(WellKnownHeaders.Signature, stringSigner.Sign(certificate.PrivateKey, timestamp + content));

        return await HttpClient.ReadAsync<string>(await httpClientService.SendAsync(request));
    }
}
