/*
 * Builds a maintainer client from a package maintainer key. The signing factory creates an HTTP
 * client for that key, the delivery system factory wraps it in an operator, and the new
 * CustomFormReportMaintainerApiClient takes ownership of that operator. Each call makes a fresh
 * client and operator, so callers dispose each client they get back.
 */
using Monitor.Installer.Framework.API;
using Monitor.Installer.Framework.Http;

namespace Monitor.Installer.Framework.CustomFormReports;

public class CustomFormReportMaintainerApiClientFactory : ICustomFormReportMaintainerApiClientFactory
{
    private readonly ISigningHttpClientFactory signingHttpClientFactory;
    private readonly IDeliverySystemApiHttpClientFactory deliverySystemApiHttpClientFactory;

    public CustomFormReportMaintainerApiClientFactory(ISigningHttpClientFactory signingHttpClientFactory,
        IDeliverySystemApiHttpClientFactory deliverySystemApiHttpClientFactory)
    {
        this.signingHttpClientFactory = signingHttpClientFactory;
        this.deliverySystemApiHttpClientFactory = deliverySystemApiHttpClientFactory;
    }

    public ICustomFormReportMaintainerApiClient Create(byte[] packageMaintainerKey)
    {
        ISigningHttpClient httpClient = signingHttpClientFactory.CreateMaintainerClient(packageMaintainerKey);
        return new CustomFormReportMaintainerApiClient(deliverySystemApiHttpClientFactory.Create(httpClient));
    }
}
