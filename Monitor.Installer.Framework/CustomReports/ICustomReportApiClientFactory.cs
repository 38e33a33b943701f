using Monitor.Installer.Framework.Http;

namespace Monitor.Installer.Framework.CustomReports
{
    /// <summary>
    /// Factory for creating custom report API clients.
    /// </summary>
    public interface ICustomReportApiClientFactory
    {
        /// <summary>
        /// Creates a maintainer client using the specified HTTP client.
        /// </summary>
        ICustomReportMaintainerApiClient CreateMaintainerClient(ISigningHttpClientOperator httpClient);
    }
}
