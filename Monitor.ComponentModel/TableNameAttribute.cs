/*
 * Attribute allowed only on classes that holds a table name string, stored unchanged and
 * read-only.
 */
using System;

namespace Monitor.ComponentModel;

[AttributeUsage(AttributeTargets.Class)]
public class TableNameAttribute : Attribute
{
	public string TableName { get; }

	public TableNameAttribute(string tableName)
	{
		TableName = tableName;
	}
}
