/*
 * Database engines the BI Server settings step can write a section for.
 */
namespace Monitor.Installer.WiX.Installer.BIServer;

public enum BIDatabaseEngine
{
    SqlLite,
    PostgreSql,
    MsSql
}
