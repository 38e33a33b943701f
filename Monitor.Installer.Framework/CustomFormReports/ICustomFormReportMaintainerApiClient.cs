using Monitor.Installer.Framework.CustomFormReports.Requests;
using Monitor.Installer.Framework.CustomFormReports.Responses;
using Monitor.Installer.Framework.CustomReports.Responses;
using System;

namespace Monitor.Installer.Framework.CustomFormReports
{
    /// <summary>
    /// Client used by a package maintainer to manage custom form reports on the delivery system.
    /// </summary>
    public interface ICustomFormReportMaintainerApiClient : IDisposable
    {
        /// <summary>
        /// Publishes a new custom form report.
        /// </summary>
        CustomFormReportResponse Publish(PublishCustomFormReportRequest request);

        /// <summary>
        /// Updates an existing custom form report.
        /// </summary>
        CustomFormReportResponse Update(UpdateCustomFormReportRequest request);

        /// <summary>
        /// Deletes a version of a custom form report.
        /// </summary>
        void Delete(Guid reportId, Version version);

        /// <summary>
        /// Downloads a version of a custom form report.
        /// </summary>
        CustomFormReportResponse Download(Guid reportId, Version version);

        /// <summary>
        /// Delivers a custom form report to a company.
        /// </summary>
        void Deliver(Guid reportId, Guid companyId);

        /// <summary>
        /// Gets the customer companies.
        /// </summary>
        CompanyListResponse GetCompanies();

        /// <summary>
        /// Lists the custom form reports managed by the maintainer.
        /// </summary>
        [Obsolete("Use GetSearchList and GetReportData")]
        MaintainerCustomFormReportListResponse List();

        /// <summary>
        /// Gets the custom form report search list.
        /// </summary>
        CustomFormReportSearchListEntryResponse GetSearchList();

        /// <summary>
        /// Gets the report data for an adaptation number.
        /// </summary>
        MaintainerCustomFormReportListResponse GetReportData(string adaptationNumber);

        /// <summary>
        /// Retracts a delivery of a custom form report from a company.
        /// </summary>
        void RetractDelivery(Guid reportId, Guid companyId);

        /// <summary>
        /// Attaches a file to a custom form report.
        /// </summary>
        void AttachFile(AttachFileRequest attachFileRequest);

        /// <summary>
        /// Deletes an attachment.
        /// </summary>
        void DeleteAttachment(long id);

        /// <summary>
        /// Downloads an attachment.
        /// </summary>
        DownloadResponse DownloadAttachment(long id);

        /// <summary>
        /// Sets the availability of a report version.
        /// </summary>
        void SetAvailability(Guid reportId, string version, bool isAvailable);

        /// <summary>
        /// Sets whether a report version is only available to test company.
        /// </summary>
        void SetOnlyTestCompany(Guid reportId, string version, bool onlyTestCompany);

        /// <summary>
        /// Updates the description fields of a report.
        /// </summary>
        void UpdateDescription(Guid reportId, string title, string description, bool versionRestricted);

        /// <summary>
        /// Sets the minimum and maximum version requirement of a report version.
        /// </summary>
        void SetMinAndMaxVersionRequirement(Guid reportId, string version, string minVersion, string maxVersion);

        /// <summary>
        /// Sets the available database dialect of a report version.
        /// </summary>
        void SetAvailableDatabaseDialect(Guid reportId, string version, string dbDialectValue);

        /// <summary>
        /// Gets the change log of a report.
        /// </summary>
        ChangeLogResponse GetChangeLog(Guid reportId);
    }
}
