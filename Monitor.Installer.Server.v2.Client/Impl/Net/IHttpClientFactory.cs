namespace Monitor.Installer.Server.v2.Client.Impl.Net;

/// <summary>
/// Defines a factory for <see cref="IHttpClient"/>.
/// </summary>
internal interface IHttpClientFactory
{
    /// <summary>
    /// Creates a new instance of <see cref="IHttpClient"/>.
    /// </summary>
    /// <param name="certificateFilePath"></param>
    /// <returns></returns>
    IHttpClient Create(string certificateFilePath);
}
