using Newtonsoft.Json;
using System.Net.Http.Headers;

namespace Monitor.Installer.Server.v2.Client.Impl.Net;

/// <summary>
/// Defines an HTTP client.
/// </summary>
internal interface IHttpClient : IDisposable
{
    /// <summary>
    /// Sends an HTTP DELETE request.
    /// </summary>
    /// <param name="uri"></param>
    /// <param name="model"></param>
    /// <param name="companyId"></param>
    /// <param name="monitorVersion"></param>
    /// <param name="monitorDbDialect"></param>
    /// <typeparam name="T"></typeparam>
    /// <returns></returns>
    Task<T> DeleteAsync<T>(string uri, object model, Guid? companyId = null, string? monitorVersion = null, string? monitorDbDialect = null);

    /// <summary>
    /// Sends an HTTP DELETE request.
    /// </summary>
    /// <param name="uri"></param>
    /// <param name="model"></param>
    /// <param name="companyId"></param>
    /// <param name="monitorVersion"></param>
    /// <param name="monitorDbDialect"></param>
    /// <returns></returns>
    Task<HttpResponseMessage> DeleteAsync(string uri, object? model, Guid? companyId = null, string? monitorVersion = null, string? monitorDbDialect = null);

    /// <summary>
    /// Sends an HTTP GET request.
    /// </summary>
    /// <param name="uri"></param>
    /// <param name="parameters"></param>
    /// <param name="companyId"></param>
    /// <param name="monitorVersion"></param>
    /// <param name="monitorDbDialect"></param>
    /// <typeparam name="T"></typeparam>
    /// <returns></returns>
    Task<T> GetAsync<T>(string uri, IReadOnlyDictionary<string, string>? parameters = null, Guid? companyId = null, string? monitorVersion = null, string? monitorDbDialect = null);

    /// <summary>
    /// Sends an HTTP GET request.
    /// </summary>
    /// <param name="uri"></param>
    /// <param name="parameters"></param>
    /// <param name="companyId"></param>
    /// <param name="monitorVersion"></param>
    /// <param name="monitorDbDialect"></param>
    /// <returns></returns>
    Task<HttpResponseMessage> GetAsync(string uri, IReadOnlyDictionary<string, string>? parameters = null, Guid? companyId = null, string? monitorVersion = null, string? monitorDbDialect = null);

    /// <summary>
    /// Sends an HTTP POST request.
    /// </summary>
    /// <param name="uri"></param>
    /// <param name="model"></param>
    /// <param name="companyId"></param>
    /// <param name="monitorVersion"></param>
    /// <param name="monitorDbDialect"></param>
    /// <typeparam name="T"></typeparam>
    /// <returns></returns>
    Task<T> PostAsync<T>(string uri, object model, Guid? companyId = null, string? monitorVersion = null, string? monitorDbDialect = null);

    /// <summary>
    /// Sends an HTTP POST request.
    /// </summary>
    /// <param name="uri"></param>
    /// <param name="model"></param>
    /// <param name="companyId"></param>
    /// <param name="monitorVersion"></param>
    /// <param name="monitorDbDialect"></param>
    /// <returns></returns>
    Task<HttpResponseMessage> PostAsync(string uri, object? model, Guid? companyId = null, string? monitorVersion = null, string? monitorDbDialect = null);

    /// <summary>
    /// Sends an HTTP PUT request.
    /// </summary>
    /// <param name="uri"></param>
    /// <param name="model"></param>
    /// <param name="companyId"></param>
    /// <param name="monitorVersion"></param>
    /// <param name="monitorDbDialect"></param>
    /// <typeparam name="T"></typeparam>
    /// <returns></returns>
    Task<T> PutAsync<T>(string uri, object model, Guid? companyId = null, string? monitorVersion = null, string? monitorDbDialect = null);

    /// <summary>
    /// Sends an HTTP PUT request.
    /// </summary>
    /// <param name="uri"></param>
    /// <param name="model"></param>
    /// <param name="companyId"></param>
    /// <param name="monitorVersion"></param>
    /// <param name="monitorDbDialect"></param>
    /// <returns></returns>
    Task<HttpResponseMessage> PutAsync(string uri, object? model, Guid? companyId = null, string? monitorVersion = null, string? monitorDbDialect = null);
}
