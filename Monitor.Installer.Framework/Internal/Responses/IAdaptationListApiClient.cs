/*
 * Fetches adaptation list data: reports per company, companies per report number, customer systems
 * and a custom report lookup; IAdaptationListApiClientFactory builds it from a package maintainer
 * key.
 */
namespace Monitor.Installer.Framework.Internal.Responses
{
    /// <summary>
    /// Client for the adaptation list API.
    /// </summary>
    public interface IAdaptationListApiClient
    {
        AdaptationListResponse GetReports(long friendlyCompanyId);

        AdaptationListCompanyResponse GetCompanies(long reportNumber);

        AdaptationListCustomerSystemResponse GetCustomerSystems();

        AdaptationListCustomReportsResponse GetAllCustomReportsLookup();
    }
}
