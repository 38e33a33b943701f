/*
 * Data logged for each HTTP request. StatusCode is null when no response arrived.
 */
using System.Net;

namespace Monitor.Installer.Framework.v2.Net;

public struct NetworkRequestLog
{
    public HttpMethod? Method { get; set; }
    public Uri? Uri { get; set; }
    public HttpStatusCode? StatusCode { get; set; }
}
