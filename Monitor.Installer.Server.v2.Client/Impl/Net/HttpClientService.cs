using System.Text;
using Newtonsoft.Json;

namespace Monitor.Installer.Server.v2.Client.Impl.Net;

/// <summary>
/// Builds requests against the installer server's address, with the model as a JSON body and the company,
/// version and dialect as <see cref="MonitorDeliveryHeaders"/>, and sends them. Disposing it closes the connection.
/// </summary>
internal class HttpClientService : IHttpClientService, IDisposable
{
    private readonly System.Net.Http.HttpClient httpClient;

    public HttpClientService(string baseAddress)
    {
        httpClient = new System.Net.Http.HttpClient { BaseAddress = new Uri(baseAddress) };
    }

    public HttpRequestMessage CreateRequest(HttpMethod method, string uri, Guid? companyId = null, string? monitorVersion = null, string? monitorDbDialect = null, object? model = null)
    {
        var request = new HttpRequestMessage(method, uri);
        if (companyId != null)
        {
            request.Headers.Add(MonitorDeliveryHeaders.CompanyId, companyId.ToString());
        }
        if (monitorVersion != null)
        {
            request.Headers.Add(MonitorDeliveryHeaders.MonitorVersionId, monitorVersion);
        }
        if (monitorDbDialect != null)
        {
            request.Headers.Add(MonitorDeliveryHeaders.MonitorDatabaseDialect, monitorDbDialect);
        }
        if (model != null)
        {
            request.Content = new StringContent(JsonConvert.SerializeObject(model), Encoding.UTF8, "application/json");
        }

        return request;
    }

    public Task<HttpResponseMessage> SendAsync(HttpRequestMessage request)
    {
        return httpClient.SendAsync(request);
    }

    public void Dispose()
    {
        httpClient.Dispose();
    }
}
