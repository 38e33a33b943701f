/*
 * Defines HTTP header name constants for company id, Monitor version and database dialect.
 */
namespace Monitor.Installer.Server.v2.Client;

public static class MonitorDeliveryHeaders
{
    public const string CompanyId = "X-Monitor-CompanyId";
    public const string MonitorVersionId = "X-Monitor-Version";
    public const string MonitorDatabaseDialect = "X-Monitor-DatabaseDialect";
}
