/*
 * Handler-level counterpart of ISigningHttpClientFactory, returning an HttpMessageHandler rather
 * than a client for the same maintainer key or company Guid inputs.
 */
using System;
using System.Net.Http;

namespace Monitor.Installer.Framework.Http
{
    /// <summary>
    /// Factory for creating signing HTTP message handlers.
    /// </summary>
    public interface ISigningHttpClientMessageHandlerFactory
    {
        HttpMessageHandler CreateMaintainerClient(byte[] packageMaintainerKey);

        HttpMessageHandler CreateCustomerSystemClient(Guid companyId);

        /// <summary>
        /// This overload also takes an inner handler for the returned handler to wrap.
        /// </summary>
        HttpMessageHandler CreateCustomerSystemClient(Guid companyId, HttpMessageHandler innerHandler);
    }
}
