/*
 * Reads adaptation-list data from the internal API through a signing HTTP client operator. Each
 * method issues one GET on a fixed relative path and calls EnsureSuccessStatusCode before
 * deserializing, so a failing response is never parsed. The body is then deserialized into the
 * method's own response type. Numeric ids are formatted with the invariant culture so the path
 * carries no culture-specific digits or separators.
 */
namespace Monitor.Installer.Framework.Internal.Responses
{
    using System.Globalization;
    using Monitor.Installer.Framework.General;
    using Monitor.Installer.Framework.Http;

    using Monitor.Installer.Framework.API;

    public class AdaptationListApiClient : IAdaptationListApiClient
    {
        public ISigningHttpClientOperator SigningHttpClientOperator { get; }

        public AdaptationListApiClient( ISigningHttpClientOperator signingHttpClientOperator )
        {
            this.SigningHttpClientOperator = signingHttpClientOperator;
        }

        public AdaptationListResponse GetReports( long friendlyCompanyId )
        {
            // For example, friendly company id 1234 gives the path
            // "internal/adaptationlist/reports/1234".
            var response = SigningHttpClientOperator.Get( "internal/adaptationlist/reports/" + friendlyCompanyId.ToString( CultureInfo.InvariantCulture ) );
            response.EnsureSuccessStatusCode();
            return response.Deserialize<AdaptationListResponse>();
        }

        public AdaptationListCompanyResponse GetCompanies( long reportNumber )
        {
            var response = SigningHttpClientOperator.Get( "internal/adaptationlist/companies/" + reportNumber.ToString( CultureInfo.InvariantCulture ) );
            response.EnsureSuccessStatusCode();
            return response.Deserialize<AdaptationListCompanyResponse>();
        }

        public AdaptationListCustomerSystemResponse GetCustomerSystems()
        {
            // Unlike the other paths, this one carries no id and ends with a slash.
            var response = SigningHttpClientOperator.Get( "internal/adaptationlist/CustomerSystem/" );
            response.EnsureSuccessStatusCode();
            return response.Deserialize<AdaptationListCustomerSystemResponse>();
        }

        public AdaptationListCustomReportsResponse GetAllCustomReportsLookup()
        {
            var response = SigningHttpClientOperator.Get( "internal/adaptationlist/customreportslookup" );
            response.EnsureSuccessStatusCode();
            return response.Deserialize<AdaptationListCustomReportsResponse>();
        }

    }
}
