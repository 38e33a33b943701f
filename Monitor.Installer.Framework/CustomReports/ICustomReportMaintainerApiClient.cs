/*
 * Declares the operations a package maintainer runs against custom reports; unlike the custom form
 * report client it is not IDisposable, and ICustomReportApiClientFactory builds it from an
 * ISigningHttpClientOperator.
 */
using Monitor.Installer.Framework.CustomReports.Requests;
using Monitor.Installer.Framework.CustomReports.Responses;
using System;

namespace Monitor.Installer.Framework.CustomReports
{
    /// <summary>
    /// Client used by a package maintainer to manage custom reports.
    /// </summary>
    public interface ICustomReportMaintainerApiClient
    {
        void Delete(DeleteCustomReportRequest request);

        void Deliver(DeliverCustomReportRequest request);

        CustomerListEntry[] GetCustomers();

        CustomReportDeliveryEntry[] GetDeliveries();

        /// <summary>
        /// Publish returns a long, while the other write operations return nothing.
        /// </summary>
        long Publish(PublishCustomReportRequest request);

        void RetractDelivery(RetractDeliveryRequest request);

        void SetVersionRestricted(SetVersionRestrictedRequest request);

        CustomReportListEntry[] GetAvailableReports();

        /// <summary>
        /// The return type is nullable, so callers have to handle a null result.
        /// </summary>
        CustomReportResponse? DownloadReport(Guid reportId, string version);
    }
}
