namespace Monitor.Installer.Framework.CustomFormReports
{
    /// <summary>
    /// Factory for creating <see cref="ICustomFormReportMaintainerApiClient"/> instances.
    /// </summary>
    public interface ICustomFormReportMaintainerApiClientFactory
    {
        /// <summary>
        /// Creates a client for the specified package maintainer key.
        /// </summary>
        ICustomFormReportMaintainerApiClient Create(byte[] packageMaintainerKey);
    }
}
