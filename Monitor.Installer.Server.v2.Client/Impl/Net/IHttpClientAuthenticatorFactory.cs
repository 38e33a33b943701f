namespace Monitor.Installer.Server.v2.Client.Impl.Net;

/// <summary>
/// Defines a factory for <see cref="IHttpClientAuthenticator"/>s.
/// </summary>
internal interface IHttpClientAuthenticatorFactory
{
    /// <summary>
    /// Creates a new instance of <see cref="IHttpClientAuthenticator"/>.
    /// </summary>
    /// <param name="certificateFilePath"></param>
    /// <returns></returns>
    IHttpClientAuthenticator Create(string certificateFilePath);
}
