/*
 * Creates an API client bound to a base address and company id.
 */
using System;

namespace Monitor.Installer.Framework.OpenPayments;

public interface IOpenPaymentsApiClientFactory
{
    IOpenPaymentsApiClient CreateClient(Uri baseAddress, Guid companyId);
}
