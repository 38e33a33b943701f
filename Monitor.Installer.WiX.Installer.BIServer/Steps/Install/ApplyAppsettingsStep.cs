/*
 * Builds the BI Server's production settings as one JSON object and writes it to
 * appsettings.production.json under the installation's MONITOR BI Server folder. Execute fills
 * four top-level sections in turn from values on the installation context: Kestrel endpoints,
 * Serilog logging, the Monitor connection and Database. Only the database engine chosen on the
 * context gets a subsection. Passwords are copied as they stand on the context, so they are in
 * encrypted form only because the install pipeline runs EncryptSecretsStep before this step.
 */
using Monitor.Installer.Framework.General;

using Monitor.Installer.Framework.v2.Infrastructure;
using Monitor.Installer.Framework.v2.Pipelining;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using Formatting = Newtonsoft.Json.Formatting;

namespace Monitor.Installer.WiX.Installer.BIServer.Steps.Install;

public class ApplyAppsettingsStep(IFileSystemAdapter fileSystemAdapter) : PipelineStepBase
{
    protected override StepCompletionStatus Execute()
    {
        // Starts from an empty object, so the output holds only what the Apply methods below add.
        var appSettingsObject = new JObject();
        ApplyWebAppSettings(appSettingsObject);
        ApplyLoggerSettings(appSettingsObject);
        ApplyMonitorConnectionSettings(appSettingsObject);
        ApplyDatabaseConnectionSettings(appSettingsObject);

        var appSettingsFilePath = Path.Combine(Context.InstallationFolder, "MONITOR BI Server", "appsettings.production.json");
        // JObject.ToString writes indented JSON.
        fileSystemAdapter.WriteAllText(appSettingsFilePath, appSettingsObject.ToString());

        return StepCompletionStatus.Completed;
    }

    private void ApplyLoggerSettings(JObject appSettings)
    {
        // Serilog configuration: events default to Debug, and Microsoft sources are raised to
        // Warning, except Microsoft.Hosting.Lifetime, which stays at Debug. The ByExcluding filter
        // drops any event whose message template is exactly the unhandled-request text. Events go
        // to the console and to a file under InstallationFolder\Logs, where Serilog adds the date
        // after the hyphen and starts a new file each day.
        var loggerObject = new JObject
        {
            { "MinimumLevel", new JObject
            {
                { "Default", "Debug" },
                { "Override", new JObject
                {
                    {"Microsoft", "Warning"},
                    {"Microsoft.Hosting.Lifetime", "Debug"}
                }
                }
            } },
            { "Filter", new JArray
            {
                new JObject
                {
                    { "Name", "ByExcluding" },
                    { "Args", new JObject
                    {
                        {"expression", "@mt = 'An unhandled exception has occurred while executing the request.'" }
                    } }
                }
            } },
            {
                "WriteTo", new JArray
                {
                    new JObject
                    {
                        { "Name", "Console" }
                    },
                    new JObject
                    {
                        { "Name", "File" },
                        { "Args", new JObject
                        {
                            { "path", Path.Combine(Context.InstallationFolder, "Logs", "BIServerLog-.txt") },
                            { "rollingInterval", "Day" }
                        } }
                    }
                }
            }
        };
        
        appSettings.AddOrUpdate("Serilog", loggerObject);
    }

    private void ApplyDatabaseConnectionSettings(JObject appSettings)
    {
        var databaseObject = new JObject();

        // Only the engine selected on the context gets a subsection under Database; an enum value
        // outside the three known ones throws and fails the step.
        switch (Context.BIDatabaseEngine)
        {
            case BIDatabaseEngine.SqlLite:
                ApplySqliteSettings(databaseObject);
                break;
            case BIDatabaseEngine.PostgreSql:
                ApplyPostgreSqlSettings(databaseObject);
                break;
            case BIDatabaseEngine.MsSql:
                ApplyMssqlSettings(databaseObject);
                break;
            default:
                throw new ArgumentOutOfRangeException();
        }

        appSettings.AddOrUpdate("Database", databaseObject);
    }

    private void ApplyMssqlSettings(JObject databaseObject)
    {
        // Host and port are joined with a comma in SQL Server's host,port form, e.g. host db01 and
        // port 1433 give db01,1433.
        var dataSource = $"{Context.MssqlDatabaseHost},{Context.MssqlPort}";

        // Null context values become empty strings, so every key is present.
        // TrustServerCertificate is written as a JSON boolean, not a string.
        var mssql = new JObject
        {
            { "DataSource", dataSource },
                { "Database", Context.MssqlDatabaseName ?? "" },
                { "Username", Context.MssqlUsername ?? "" },
                { "Password", Context.MssqlUserPassword ?? "" },
                { "TrustServerCertificate", true }
        };

        databaseObject.AddOrUpdate("MsSQL", mssql);
    }

    private void ApplyMonitorConnectionSettings(JObject appSettings)
    {
        // SqlAnywhere.Host is written as a JSON null.
        var innerObject = new JObject
            {
                { "Host", null }
            };
        var connectionObject = new JObject
            {
                { "ApiURL", $"https://{Context.SelectedServer.Address}:{MonitorServerAddressCreator.Port}" },
                { "CertificateFile", "certificate.rsa" },
                {"SqlAnywhere", innerObject}
            };
        appSettings.AddOrUpdate("Monitor", connectionObject);
    }

    private void ApplyWebAppSettings(JObject appSettings)
    {
        JObject kestrelEndpoints;

        if (Context.UseHttpsForBIServer)
        {
            var certSettings = new JObject
            {
                { "Subject", Context.Certificate.Subject },
                { "Store", "MY" },
                { "Location", "LocalMachine" },
                { "AllowInvalid", "false" }
            };
            
           var httpsEndpoint = new JObject
            {
                { "Url", $"https://:::{Context.BIServerPort}" },
                { "Certificate", certSettings }
            };
            kestrelEndpoints = new JObject
            {
                { "HttpsInlineCertStore", httpsEndpoint }
            };
        }
        else
        {
            var httpEndpoint = new JObject
            {
                { "Url", $"http://:::{Context.BIServerPort}" }
            };
            
            kestrelEndpoints = new JObject
            {
                { "Http", httpEndpoint }
            };
        }

        var wrapperObject = new JObject
        {
            { "Endpoints", kestrelEndpoints }
        };
        
        appSettings.AddOrUpdate("Kestrel", wrapperObject);
    }

    private void ApplyPostgreSqlSettings(JObject databaseObject)
    {
        // Port is written as a string, e.g. 5432 becomes "5432"; null values become empty strings.
        var postgresObject = new JObject
        {
            { "Host", Context.PostgreSqlDatabaseHost ?? "" },
            { "Database", Context.PostgreSqlDatabaseName ?? "" },
            { "Username", Context.PostgreSqlUsername ?? "" },
            { "Password", Context.PostgreSqlUserPassword ?? "" },
            { "Port", $"{Context.PostgreSqlPort}" }
        };

        databaseObject.AddOrUpdate("Postgres", postgresObject);
    }

    /// <summary>
    /// SQLite needs only a file-name prefix, so this method reads nothing from the context and can
    /// be static.
    /// </summary>
    private static void ApplySqliteSettings(JObject databaseObject)
    {
        var sqliteObject = new JObject
        {
            { "FilenamePrefix", "monitor-bi" }
        };

        databaseObject.AddOrUpdate("SQLite", sqliteObject);
    }

    /// <summary>
    /// Nothing is undone: a settings file written here stays on disk if a later step fails.
    /// </summary>
    protected override void Rollback()
    {
    }
}
