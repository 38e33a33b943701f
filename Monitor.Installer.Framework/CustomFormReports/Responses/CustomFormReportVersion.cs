/*
 * Immutable description of one form report version, with every value set once through the
 * constructor. The constructor takes onlyTestCompany second, before the version bounds, which
 * differs from the property order, so positional callers must follow the parameter list.
 */
namespace Monitor.Installer.Framework.CustomFormReports.Responses;

public class CustomFormReportVersion
{
    public Version Version { get; }
    public Version RequiredMinimumVersion { get; }
    public Version RequiredMaximumVersion { get; }

    public DatabaseDialectFlags DatabaseDialect { get; }

    public bool OnlyTestCompany { get; }

    public CustomFormReportVersion(Version version, bool onlyTestCompany, Version requiredMinimumVersion, Version requiredMaximumVersion, DatabaseDialectFlags databaseDialect)
    {
        Version = version;
        OnlyTestCompany = onlyTestCompany;
        RequiredMinimumVersion = requiredMinimumVersion;
        RequiredMaximumVersion = requiredMaximumVersion;
        DatabaseDialect = databaseDialect;
    }
}
