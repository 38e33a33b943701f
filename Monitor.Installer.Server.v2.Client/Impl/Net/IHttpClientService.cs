namespace Monitor.Installer.Server.v2.Client.Impl.Net;

/// <summary>
/// Defines a service for sending HTTP requests.
/// </summary>
internal interface IHttpClientService
{
    /// <summary>
    /// Creates a new HTTP request, with the given HTTP method, URI and content (body).
    /// </summary>
    /// <param name="method"></param>
    /// <param name="uri"></param>
    /// <param name="companyId"></param>
    /// <param name="monitorVersion"></param>
    /// <param name="monitorDbDialect"></param>
    /// <param name="model"></param>
    /// <returns></returns>
    HttpRequestMessage CreateRequest(HttpMethod method, string uri, Guid? companyId = null, string? monitorVersion = null, string? monitorDbDialect = null, object? model = null);

    /// <summary>
    /// Sends the given HTTP request message.
    /// </summary>
    /// <param name="request"></param>
    /// <returns></returns>
    Task<HttpResponseMessage> SendAsync(HttpRequestMessage request);
}
