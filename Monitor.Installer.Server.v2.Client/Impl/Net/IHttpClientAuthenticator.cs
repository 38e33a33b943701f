namespace Monitor.Installer.Server.v2.Client.Impl.Net;

/// <summary>
/// Defines a serice for authenticating HTTP clients.
/// </summary>
internal interface IHttpClientAuthenticator
{
    /// <summary>
    /// Authenticates the given client.
    /// </summary>
    /// <param name="httpClientService"></param>
    Task<string> AuthenticateAsync(IHttpClientService httpClientService);
}
