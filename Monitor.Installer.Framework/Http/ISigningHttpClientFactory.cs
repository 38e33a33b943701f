/*
 * Creates ISigningHttpClient instances in three ways: for a package maintainer key, for a customer
 * system identified by company Guid, or over a given handler with an optional base address.
 */
using System;
using System.Net.Http;

namespace Monitor.Installer.Framework.Http
{
    /// <summary>
    /// Factory for creating signing HTTP clients.
    /// </summary>
    public interface ISigningHttpClientFactory
    {
        ISigningHttpClient CreateMaintainerClient(byte[] packageMaintainerKey);

        ISigningHttpClient CreateCustomerSystemClient(Guid companyId);

        ISigningHttpClient CreateClient(HttpMessageHandler handler, Uri baseAddress = null);
    }
}
