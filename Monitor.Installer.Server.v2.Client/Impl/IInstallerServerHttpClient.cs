/*
 * Describes the installer server client that the company, upload, error reporting and network
 * clients wrap. It exposes sub-clients for the form report, report and upload routes, plus direct
 * environment, package and error operations, all async and disposable.
 */
using Monitor.Installer.Framework.InstallationEnvironment;
using Monitor.Installer.Framework.PackageManagement;
using Monitor.Installer.Server.v2.Client.Impl.AccountingDataUpload;
using Monitor.Installer.Server.v2.Client.Impl.CustomFormReports;
using Monitor.Installer.Server.v2.Client.Impl.CustomReports;
using Monitor.Installer.Server.v2.Client.Models.v1;
using Monitor.Installer.Framework.ErrorReporting.Requests;

namespace Monitor.Installer.Server.v2.Client.Impl;

internal interface IInstallerServerHttpClient : IDisposable
{
    ICustomFormReportsCompanyHttpClient CustomFormReportsCompany { get; }
    ICustomReportsCompanyHttpClient CustomReportsCompany { get; }
    IAccountingDataUploadHttpClient AccountingDataUpload { get; }

    Task<long> CreateEnvironmentAsync(CreateEnvironmentActionRequest request);
    Task PackageInstallStateChanged(StateChangeActionRequest request);
    Task ReportErrorAsync(SubmitErrorReportRequest request, Guid companyId);
    Task<Configuration> RequestAvailableEnvironmentsAsync();
    /// <summary>
    /// The checksum comes back as base64 text.
    /// </summary>
    Task<string> RequestChecksumAsync(long packageId);
    Task<MonitorVersionResponse> RequestMostRecentVersionAsync(long environmentId);
    /// <summary>
    /// Package and sync downloads write to outputPath instead of returning content, and the network
    /// client reads that file back.
    /// </summary>
    Task RequestPackageAsync(long packageId, string outputPath);
    Task SyncAsync(long environmentId, string serverAddress, string outputPath);
}
