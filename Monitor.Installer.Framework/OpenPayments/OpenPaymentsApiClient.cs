/*
 * Thin client that forwards each request, with its cancellation token, to the signing HTTP
 * operator it was given. It owns that operator and disposes it when disposed itself.
 */
using Monitor.Installer.Framework.Http;
using System.Threading;

namespace Monitor.Installer.Framework.OpenPayments
{
    public class OpenPaymentsApiClient : IOpenPaymentsApiClient
    {
        private readonly ISigningHttpClientOperator clientOperator;

        public OpenPaymentsApiClient(ISigningHttpClientOperator clientOperator)
        {
            this.clientOperator = clientOperator;
        }
        public IHttpResponseMessage Send(IHttpRequestMessage request, CancellationToken cancellationToken)
        {
            return this.clientOperator.Send(request, cancellationToken);
        }

        public void Dispose()
        {
            this.clientOperator.Dispose();
        }
    }
}
