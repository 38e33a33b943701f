/*
 * Pairs a table name, an optional column name and a restriction text, all set only by the
 * constructor.
 */
namespace Monitor.ComponentModel;

public class ReferentialIntegrityRestriction
{
    public ReferentialIntegrityRestriction(string tableName, string? columnName, string restriction)
    {
        TableName = tableName;
        ColumnName = columnName;
        Restriction = restriction;
    }

    public string TableName { get; private set; }

    public string? ColumnName { get; private set; }

    public string Restriction { get; private set; }
}
