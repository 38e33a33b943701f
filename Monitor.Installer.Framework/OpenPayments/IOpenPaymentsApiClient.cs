/*
 * Disposable client that sends one HTTP request message, taking a cancellation token, and returns
 * the response.
 */
using System;
using System.Threading;
using Monitor.Installer.Framework.Http;

namespace Monitor.Installer.Framework.OpenPayments;

public interface IOpenPaymentsApiClient : IDisposable
{
    IHttpResponseMessage Send(IHttpRequestMessage request, CancellationToken cancellationToken);
}
