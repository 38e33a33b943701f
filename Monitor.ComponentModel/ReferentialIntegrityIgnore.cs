/*
 * Pairs a table name with an optional column name, both set only at construction.
 */
using System.Linq.Expressions;

namespace Monitor.ComponentModel;

public class ReferentialIntegrityIgnore
{
    public static ReferentialIntegrityIgnore Create(string tableName, string columnName = null)
    {
        return new ReferentialIntegrityIgnore(tableName, columnName);
    }

    /// <summary>
    /// Uses the entity type's simple name as the table and the name NameOf.Property resolves from
    /// the expression as the column.
    /// </summary>
    public static ReferentialIntegrityIgnore Create<TEntity>(Expression<Func<TEntity, IBusinessKey>> property)
    {
        return Create(typeof(TEntity).Name, NameOf.Property(property));
    }

    public ReferentialIntegrityIgnore(string tableName, string? columnName)
    {
        TableName = tableName;
        ColumnName = columnName;
    }

    public string TableName { get; private set; }

    public string? ColumnName { get; private set; }
}
