/*
 * HTTP pipeline handler that passes each request to its inner handler and logs the method, URI and
 * status code as an Info entry.
 */
using Monitor.Installer.Framework.v2.Logging;

namespace Monitor.Installer.Framework.v2.Net;

public class LoggingMessageHandler : DelegatingHandler
{
    private readonly ILogger logger;

    public LoggingMessageHandler(ILogger logger, HttpMessageHandler handler)
    {
        this.logger = logger;
        InnerHandler = handler;
    }

    protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request,
        CancellationToken cancellationToken)
    {
        HttpResponseMessage? response = null;
        try
        {
            response = await base.SendAsync(request, cancellationToken);
        }
        finally
        {
            // Runs in finally, so a request that throws is logged too, with a null StatusCode,
            // before the exception propagates.
            logger.Info("NetworkRequest", new NetworkRequestLog
            {
                Method = request.Method,
                Uri = request.RequestUri,
                StatusCode = response?.StatusCode
            });
        }

        return response;
    }
}
