/*
 * Formats content as an SQL string literal for a given database dialect.
 */
using Monitor.Core;

namespace Monitor.ComponentModel.Utils.Sql
{
    public interface ISqlFragmentGenerator
    {
        string AsSqlStringLiteral(string content, MonitorDatabaseDialect dialect);
    }
}
