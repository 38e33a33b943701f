/*
 * Wraps the maintainer form-report HTTP API in synchronous calls. Each method builds a relative
 * route or a request body and sends it through the one ISigningHttpClientOperator held by the
 * instance. Most methods check the response status before reading the body into a response type.
 * Reports, deliveries, attachments, availability, version limits, dialects, documentation and the
 * change log each have their own route. The instance owns the operator, since Dispose passes
 * disposal on to it.
 */
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using Monitor.Installer.Framework.CustomFormReports.Requests;
using Monitor.Installer.Framework.CustomFormReports.Responses;
using Monitor.Installer.Framework.CustomReports.Responses;
using Monitor.Installer.Framework.Http;

namespace Monitor.Installer.Framework.CustomFormReports;

public class CustomFormReportMaintainerApiClient : ICustomFormReportMaintainerApiClient
{
    public ISigningHttpClientOperator HttpClientOperator { get; }

    public CustomFormReportMaintainerApiClient(ISigningHttpClientOperator httpClientOperator)
    {
        HttpClientOperator = httpClientOperator;
    }

    /// <summary>
    /// Publish sends the request with PUT, while Update below sends to the same "formreport" route
    /// with POST, so only the HTTP verb tells the two apart.
    /// </summary>
    public CustomFormReportResponse Publish(PublishCustomFormReportRequest request)
    {
        IHttpResponseMessage httpResponse = HttpClientOperator.Put("formreport", request);
        httpResponse.EnsureSuccessStatusCode();

        return httpResponse.Deserialize<CustomFormReportResponse>();
    }

    public CustomFormReportResponse Update(UpdateCustomFormReportRequest request)
    {
        IHttpResponseMessage httpResponse = HttpClientOperator.Post("formreport", request);
        httpResponse.EnsureSuccessStatusCode();

        return httpResponse.Deserialize<CustomFormReportResponse>();
    }

    /// <summary>
    /// The route is built from the Guid in its default hyphenated form and from Version.ToString,
    /// so report id g with version 10.1 becomes "formreport/g/10.1". Download uses the same route
    /// with GET.
    /// </summary>
    public void Delete(Guid reportId, Version version)
    {
        HttpClientOperator.Delete($"formreport/{reportId}/{version}").EnsureSuccessStatusCode();
    }

    public CustomFormReportResponse Download(Guid reportId, Version version)
    {
        IHttpResponseMessage httpResponse = HttpClientOperator.Get($"formreport/{reportId}/{version}");
        httpResponse.EnsureSuccessStatusCode();

        return httpResponse.Deserialize<CustomFormReportResponse>();
    }

    /// <summary>
    /// A delivery is keyed by report and company only. RetractDelivery removes it by putting both
    /// ids in the route instead of a body.
    /// </summary>
    public void Deliver(Guid reportId, Guid companyId)
    {
        DeliverCustomFormReportRequest httpRequest = new DeliverCustomFormReportRequest
        {
            ReportId = reportId,
            CompanyId = companyId
        };

        HttpClientOperator.Put("formreportdelivery", httpRequest).EnsureSuccessStatusCode();
    }

    public CompanyListResponse GetCompanies()
    {
        IHttpResponseMessage httpResponse = HttpClientOperator.Get("company");
        httpResponse.EnsureSuccessStatusCode();

        return httpResponse.Deserialize<CompanyListResponse>();
    }

    /// <summary>
    /// Disposing the client also disposes the operator given to the constructor, so that operator
    /// must not be shared with another live client.
    /// </summary>
    public void Dispose()
    {
        HttpClientOperator.Dispose();
    }

    /// <summary>
    /// Replaced by a two-step lookup. GetSearchList returns entries that carry an AdaptationNumber,
    /// and that number is passed as text to GetReportData to fetch the maintainer data for one
    /// report.
    /// </summary>
    [Obsolete("Use GetSearchList and GetReportData")]
    [SuppressMessage("Design", "CA1024:Use properties where appropriate", Justification = "Must stay as a method when interface method is marked as Obsolete")]
    public MaintainerCustomFormReportListResponse List()
    {
        IHttpResponseMessage httpResponse = HttpClientOperator.Get("formreport");
        httpResponse.EnsureSuccessStatusCode();

        return httpResponse.Deserialize<MaintainerCustomFormReportListResponse>();
    }

    public CustomFormReportSearchListEntryResponse GetSearchList()
    {
        IHttpResponseMessage httpResponse = HttpClientOperator.Get("formreport/searchlist");
        httpResponse.EnsureSuccessStatusCode();

        return httpResponse.Deserialize<CustomFormReportSearchListEntryResponse>();
    }

    public MaintainerCustomFormReportListResponse GetReportData(string adaptationNumber)
    {
        // The adaptation number is appended to the route as given, without escaping.
        IHttpResponseMessage httpResponse = HttpClientOperator.Get("formreport/" + adaptationNumber);
        httpResponse.EnsureSuccessStatusCode();

        return httpResponse.Deserialize<MaintainerCustomFormReportListResponse>();
    }

    public void RetractDelivery(Guid reportId, Guid companyId)
    {
        HttpClientOperator.Delete($"formreportdelivery/{reportId}/{companyId}").EnsureSuccessStatusCode();
    }

    public void AttachFile(AttachFileRequest attachFileRequest)
    {
        HttpClientOperator.Post("formreportattachment", attachFileRequest).EnsureSuccessStatusCode();
    }

    public void DeleteAttachment(long id)
    {
        // Invariant culture fixes how the id is formatted, such as its negative sign, so the route
        // does not depend on the machine's culture settings.
        string requestUri = "formreportattachment/" + id.ToString(CultureInfo.InvariantCulture);
        IHttpResponseMessage response = HttpClientOperator.Delete(requestUri);
        response.EnsureSuccessStatusCode();
    }

    public DownloadResponse DownloadAttachment(long id)
    {
        IHttpResponseMessage httpResponse = HttpClientOperator.Get("formreportattachment/" + id.ToString(CultureInfo.InvariantCulture));
        httpResponse.EnsureSuccessStatusCode();

        using Task<byte[]> contentTask = httpResponse.Message.Content.ReadAsByteArrayAsync();
        // Blocks the calling thread until the whole body is read. The using declaration disposes
        // the Task when the method ends.
        contentTask.Wait();

        // The file name comes from the Content-Disposition header of the response, and the bytes
        // come from the body read above.
        return new DownloadResponse
        {
            FileName = httpResponse.Message.Content.Headers.ContentDisposition.FileName,
            Contents = contentTask.Result
        };
    }

    public void SetAvailability(Guid reportId, string version, bool isAvailable)
    {
        SetAvailabilityRequest httpRequest = new SetAvailabilityRequest
        {
            ReportId = reportId,
            Version = version.ToString(),
            IsAvailable = isAvailable
        };

        HttpClientOperator.Post("formreportavailability", httpRequest).EnsureSuccessStatusCode();
    }

    public void SetOnlyTestCompany(Guid reportId, string version, bool onlyTestCompany)
    {
        SetOnlyTestCompanyRequest httpRequest = new SetOnlyTestCompanyRequest
        {
            ReportId = reportId,
            Version = version,
            OnlyTestCompany = onlyTestCompany
        };

        HttpClientOperator.Post("formreport/onlytestcompany", httpRequest).EnsureSuccessStatusCode();
    }

    public void SetMinAndMaxVersionRequirement(Guid reportId, string version, string minVersion, string maxVersion)
    {
        SetMinAndMaxVersionRequest httpRequest = new SetMinAndMaxVersionRequest
        {
            ReportId = reportId,
            Version = version,
            RequiredMinimumVersion = minVersion,
            RequiredMaximumVersion = maxVersion
        };

        HttpClientOperator.Post("formreport/minMaxVersion", httpRequest);
    }

    public void SetAvailableDatabaseDialect(Guid reportId, string version, string dbDialectValue)
    {
        SetDatabaseDialectRequest httpRequest = new SetDatabaseDialectRequest
        {
            ReportId = reportId,
            Version = version,
            DatabaseDialectValue = dbDialectValue
        };

        HttpClientOperator.Post("formreport/databaseDialect", httpRequest);
    }

    public void UpdateDescription(Guid reportId, string title, string description, bool versionRestricted)
    {
        DescribeCustomFormReportRequest httpRequest = new(reportId, title, description, versionRestricted);

        HttpClientOperator.Post("formreportdocumentation", httpRequest).EnsureSuccessStatusCode();
    }

    /// <summary>
    /// The change log is fetched per report id. ChangeLogResponse holds its entries with event
    /// type, maintainer and timestamp.
    /// </summary>
    public ChangeLogResponse GetChangeLog(Guid reportId)
    {
        IHttpResponseMessage httpResponse = HttpClientOperator.Get($"formreportlog/{reportId}");
        httpResponse.EnsureSuccessStatusCode();
        return httpResponse.Deserialize<ChangeLogResponse>();
    }
}
