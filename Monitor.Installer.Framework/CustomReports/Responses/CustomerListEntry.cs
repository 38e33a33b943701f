/*
 * One company and its system in a customer listing. CompanyListResponse, returned by GetCompanies,
 * wraps an array of them.
 */
namespace Monitor.Installer.Framework.CustomReports.Responses;

public struct CustomerListEntry
{
    public long Id { get; set; }

    public long SystemId { get; set; }

    public Guid CompanyId { get; set; }

    public string CompanyName { get; set; }

    public string SystemName { get; set; }

    public long FriendlyCompanyId { get; set; }
}

public struct CompanyListResponse
{
    public CustomerListEntry[] Companies { get; set; }
}
