/*
 * On each call, creates a custom report maintainer client by passing the given operator through
 * the delivery system factory and handing the result to a new CustomReportMaintainerApiClient.
 */
using Monitor.Installer.Framework.API;
using Monitor.Installer.Framework.Http;

namespace Monitor.Installer.Framework.CustomReports;

public class CustomReportApiClientFactory : ICustomReportApiClientFactory
{
    private readonly IDeliverySystemApiHttpClientFactory apiHttpClientFactory;

    public CustomReportApiClientFactory(IDeliverySystemApiHttpClientFactory apiHttpClientFactory)
    {
        this.apiHttpClientFactory = apiHttpClientFactory;
    }

    public ICustomReportMaintainerApiClient CreateMaintainerClient(ISigningHttpClientOperator httpClient)
    {
        return new CustomReportMaintainerApiClient(apiHttpClientFactory.Create(httpClient));
    }
}
