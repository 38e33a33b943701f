/*
 * Sends every verb through SendAsync, which attaches the bearer token held in IClientToken. On a
 * 401 it disposes that answer, gets a new token from the authenticator over the same
 * HttpClientService, stores it and sends a freshly built request once more; that second answer is
 * checked without another retry. Typed overloads deserialize the JSON body and dispose the
 * response, while untyped ones hand the checked response to the caller to dispose. The token
 * persists across calls, so only a missing or rejected token costs the extra round trip.
 */
using System.Net;
using Newtonsoft.Json;
using System.Net.Http.Headers;

namespace Monitor.Installer.Server.v2.Client.Impl.Net;

/// <summary>
/// Sends each request with the session token when one is held. A 401 answer authenticates the client and sends
/// the request once more; a refusal then surfaces as <see cref="UnauthorizedAccessException"/> with the server's
/// message, any other failure as <see cref="HttpRequestException"/>.
/// </summary>
internal class HttpClient : IHttpClient
{
    private readonly HttpClientService httpClientService;
    private readonly IHttpClientAuthenticator authenticator;
    private readonly IClientToken clientToken;

    public HttpClient(HttpClientService httpClientService, IHttpClientAuthenticator authenticator, IClientToken clientToken)
    {
        this.httpClientService = httpClientService;
        this.authenticator = authenticator;
        this.clientToken = clientToken;
    }

    public async Task<T> DeleteAsync<T>(string uri, object model, Guid? companyId = null, string? monitorVersion = null, string? monitorDbDialect = null)
        => await ReadAsync<T>(await DeleteAsync(uri, model, companyId, monitorVersion, monitorDbDialect));

    public Task<HttpResponseMessage> DeleteAsync(string uri, object? model, Guid? companyId = null, string? monitorVersion = null, string? monitorDbDialect = null)
        => SendAsync(HttpMethod.Delete, uri, model, companyId, monitorVersion, monitorDbDialect);

    public async Task<T> GetAsync<T>(string uri, IReadOnlyDictionary<string, string>? parameters = null, Guid? companyId = null, string? monitorVersion = null, string? monitorDbDialect = null)
        => await ReadAsync<T>(await GetAsync(uri, parameters, companyId, monitorVersion, monitorDbDialect));

    public Task<HttpResponseMessage> GetAsync(string uri, IReadOnlyDictionary<string, string>? parameters = null, Guid? companyId = null, string? monitorVersion = null, string? monitorDbDialect = null)
    {
        // Example: uri "api/x?a=1" with {b: "c d"} becomes "api/x?a=1&b=c%20d". Keys and values
        // are escaped, and a null or empty dictionary leaves the uri unchanged.
        if (parameters != null && parameters.Count > 0)
        {
            uri += (uri.Contains('?') ? "&" : "?") + string.Join("&", parameters.Select(p => Uri.EscapeDataString(p.Key) + "=" + Uri.EscapeDataString(p.Value)));
        }

        return SendAsync(HttpMethod.Get, uri, null, companyId, monitorVersion, monitorDbDialect);
    }

    public async Task<T> PostAsync<T>(string uri, object model, Guid? companyId = null, string? monitorVersion = null, string? monitorDbDialect = null)
        => await ReadAsync<T>(await PostAsync(uri, model, companyId, monitorVersion, monitorDbDialect));

    public Task<HttpResponseMessage> PostAsync(string uri, object? model, Guid? companyId = null, string? monitorVersion = null, string? monitorDbDialect = null)
        => SendAsync(HttpMethod.Post, uri, model, companyId, monitorVersion, monitorDbDialect);

    public async Task<T> PutAsync<T>(string uri, object model, Guid? companyId = null, string? monitorVersion = null, string? monitorDbDialect = null)
        => await ReadAsync<T>(await PutAsync(uri, model, companyId, monitorVersion, monitorDbDialect));

    public Task<HttpResponseMessage> PutAsync(string uri, object? model, Guid? companyId = null, string? monitorVersion = null, string? monitorDbDialect = null)
        => SendAsync(HttpMethod.Put, uri, model, companyId, monitorVersion, monitorDbDialect);

    public void Dispose()
    {
        httpClientService.Dispose();
    }

    private async Task<HttpResponseMessage> SendAsync(HttpMethod method, string uri, object? model, Guid? companyId, string? monitorVersion, string? monitorDbDialect)
    {
        var response = await SendOnceAsync(method, uri, model, companyId, monitorVersion, monitorDbDialect);
        if (response.StatusCode == HttpStatusCode.Unauthorized)
        {
            // The first answer is replaced rather than returned, so it is disposed here.
            response.Dispose();
            // If authentication fails, the authenticator's ReadAsync throws and the request is not
            // resent.
            clientToken.Set(await authenticator.AuthenticateAsync(httpClientService));
            // SendOnceAsync builds a new HttpRequestMessage each time, because a request message
            // can only be sent once.
            response = await SendOnceAsync(method, uri, model, companyId, monitorVersion, monitorDbDialect);
        }

        await EnsureSuccessAsync(response);
        return response;
    }

    private Task<HttpResponseMessage> SendOnceAsync(HttpMethod method, string uri, object? model, Guid? companyId, string? monitorVersion, string? monitorDbDialect)
    {
        var request = httpClientService.CreateRequest(method, uri, companyId, monitorVersion, monitorDbDialect, model);
        if (clientToken.Valid)
        {
            request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", clientToken.Current);
        }

        return httpClientService.SendAsync(request);
    }

    /// <summary>
    /// Reads the JSON body of a successful response as T.
    /// </summary>
    internal static async Task<T> ReadAsync<T>(HttpResponseMessage response)
    {
        // The response is disposed whether the check passes, the check throws or deserialization
        // fails.
        using (response)
        {
            // SendAsync has already checked its responses. This check matters for the
            // authenticator, which passes an unchecked one.
            await EnsureSuccessAsync(response);
            // A body of JSON null yields null, or default for a value type, and the ! does not
            // guard against that.
            return JsonConvert.DeserializeObject<T>(await response.Content.ReadAsStringAsync())!;
        }
    }

    private static async Task EnsureSuccessAsync(HttpResponseMessage response)
    {
        if (response.IsSuccessStatusCode)
        {
            return;
        }

        // The body and the request are read first. After Dispose, only the status code and reason
        // phrase are used, and both stay readable.
        var message = await response.Content.ReadAsStringAsync();
        var request = response.RequestMessage;
        response.Dispose();
        // A 401 here means the retried request or the authentication call itself was refused. A
        // 403 is never retried.
        if (response.StatusCode is HttpStatusCode.Unauthorized or HttpStatusCode.Forbidden)
        {
            throw new UnauthorizedAccessException(message);
        }

        // Example: a GET answered 404 Not Found with body "gone" throws "GET {uri} failed with 404
        // Not Found: gone" carrying StatusCode 404.
        throw new HttpRequestException($"{request?.Method} {request?.RequestUri} failed with {(int)response.StatusCode} {response.ReasonPhrase}: {message}", null, response.StatusCode);
    }
}
