/*
 * Builds SQL text fragments for PostgreSQL, Microsoft SQL Server and SQL Anywhere: type names,
 * casts, function names, boolean expressions, date arithmetic and join forms, so one query builder
 * can target all three. Most methods switch on the dialect and either return a name or splice the
 * caller's column or expression text verbatim into a template. Only the AsSqlStringLiteral paths
 * turn text into a string literal. Several builders call others here, for example CastNullValue
 * uses CastValueToStringSql and CastValueToDateTimeOffsetSql, so changing one primitive changes
 * composed output. Some methods throw ArgumentOutOfRangeException for an unlisted dialect, while
 * others fall back to the non-PostgreSQL form.
 */
using System;

using Monitor.ComponentModel.Utils.Sql;

namespace Monitor.ComponentModel;

public static class MonitorDatabaseDialectExtensions
{
	/// <summary>
	/// Only PostgreSQL gets a native boolean type. The other dialects use bit, which is why the
	/// boolean helpers below wrap predicates in CASE ... as bit for them.
	/// </summary>
	public static string GetBooleanDataType(this MonitorDatabaseDialect dialect)
	{
		return dialect switch
		{
			MonitorDatabaseDialect.PostgreSql => "boolean",
			_ => "bit",
		};
	}

	/// <summary>
	/// PostgreSQL returns the predicate itself as a boolean value. Other dialects build the same
	/// truth value with a CASE that yields 1 or 0 cast to bit.
	/// </summary>
	public static string CastNullColumnToBoolean(this MonitorDatabaseDialect dialect, string column)
	{
		if (dialect == MonitorDatabaseDialect.PostgreSql)
		{
			return "(" + column + " is null)";
		}
		return "cast(CASE WHEN " + column + " IS NULL THEN 1 ELSE 0 END as bit)";
	}

	public static string CastNotNullColumnToBoolean(this MonitorDatabaseDialect dialect, string column)
	{
		if (dialect == MonitorDatabaseDialect.PostgreSql)
		{
			return "(" + column + " is not null)";
		}
		return "cast(CASE WHEN " + column + " IS NULL THEN 0 ELSE 1 END as bit)";
	}

	/// <summary>
	/// For ("a", "b") PostgreSQL gives "(a = b)", and the others give "cast(CASE WHEN a = b THEN 1
	/// ELSE 0 END as bit)". When either side is null, the PostgreSQL form yields null and the CASE
	/// form falls to ELSE and yields 0.
	/// </summary>
	public static string CompareBooleanColumns(this MonitorDatabaseDialect dialect, string column1, string column2)
	{
		if (dialect == MonitorDatabaseDialect.PostgreSql)
		{
			return $"({column1} = {column2})";
		}
		return $"cast(CASE WHEN {column1} = {column2} THEN 1 ELSE 0 END as bit)";
	}

	/// <summary>
	/// When either side is null, the PostgreSQL "&lt;&gt;" form yields null and the CASE form falls
	/// to ELSE and yields 1.
	/// </summary>
	public static string InvertCompareBooleanColumns(this MonitorDatabaseDialect dialect, string column1, string column2)
	{
		if (dialect == MonitorDatabaseDialect.PostgreSql)
		{
			return $"({column1} <> {column2})";
		}
		return $"cast(CASE WHEN {column1} = {column2} THEN 0 ELSE 1 END as bit)";
	}

	/// <summary>
	/// Same output as InvertCompareBooleanColumns under another name.
	/// </summary>
	public static string NonEqualBooleanColumn(this MonitorDatabaseDialect dialect, string column1, string column2)
	{
		return dialect.InvertCompareBooleanColumns(column1, column2);
	}

	/// <summary>
	/// On PostgreSQL only 1 maps to "true"; every other number, including 2 or -1, maps to "false".
	/// Other dialects emit the number unchanged, so 2 stays "2".
	/// </summary>
	public static string GetBooleanValue(this MonitorDatabaseDialect dialect, int value)
	{
		return dialect switch
		{
			MonitorDatabaseDialect.PostgreSql => value switch { 1 => "true", _ => "false" }, _ => value.ToString()
		};
	}

	/// <summary>
	/// On PostgreSQL this emits bool.ToString(), which is "True" or "False". Other dialects get "0"
	/// or "1".
	/// </summary>
	public static string GetBooleanValue(this MonitorDatabaseDialect dialect, bool value)
	{
		return dialect switch
		{
			MonitorDatabaseDialect.PostgreSql => value.ToString(),
			_ => value switch { false => "0", _ => "1" },
		};
	}

	/// <summary>
	/// For ("IsActive", 1) PostgreSQL gives "IsActive = true", and SQL Server gives "IsActive = 1".
	/// </summary>
	public static string GetBooleanExpression(this MonitorDatabaseDialect dialect, string column, int value)
	{
		return $"{column} = {dialect.GetBooleanValue(value)}";
	}

	public static string GetBooleanExpression(this MonitorDatabaseDialect dialect, string column, bool value)
	{
		return $"{column} = {dialect.GetBooleanValue(value)}";
	}

	/// <summary>
	/// quoteSearchString only wraps the text in single quotes and leaves its content as is. Pass
	/// false when searchString is already a literal or an expression. For ("ab", "col") PostgreSQL
	/// gives "POSITION('ab' IN col)", and the others give "CHARINDEX('ab', col)".
	/// </summary>
	public static string GetCharIndexExpression(this MonitorDatabaseDialect dialect, string searchString, string column, bool quoteSearchString = true)
	{
		if (quoteSearchString)
		{
			searchString = "'" + searchString + "'";
		}
		string separator = ", ";
		if (dialect == MonitorDatabaseDialect.PostgreSql)
		{
			separator = " IN ";
		}
		return $"{dialect.GetCharIndexFunctionName()}({searchString}{separator}{column})";
	}

	public static string GetNumericTypeName(this MonitorDatabaseDialect dialect)
	{
		return dialect switch
		{
			MonitorDatabaseDialect.SqlAnywhere => "NUMERIC",
			_ => "DECIMAL",
		};
	}

	public static string GetBlobTypeName(this MonitorDatabaseDialect dialect)
	{
		return dialect switch
		{
			MonitorDatabaseDialect.SqlAnywhere => "LONG BINARY",
			MonitorDatabaseDialect.MicrosoftSqlServer => "VARBINARY(MAX)",
			MonitorDatabaseDialect.PostgreSql => "bytea",
			_ => throw new ArgumentOutOfRangeException(dialect.ToString()),
		};
	}

	public static string GetCharIndexFunctionName(this MonitorDatabaseDialect dialect)
	{
		return dialect switch
		{
			MonitorDatabaseDialect.PostgreSql => "POSITION",
			_ => "CHARINDEX",
		};
	}

	public static string GetCharFunctionName(this MonitorDatabaseDialect dialect)
	{
		return dialect switch
		{
			MonitorDatabaseDialect.PostgreSql => "chr",
			_ => "char",
		};
	}

	/// <summary>
	/// The caller places Prefix right after SELECT and Postfix at the end of the statement. A limit
	/// of 10 gives ("", "LIMIT 10") on PostgreSQL and ("TOP 10", "") on SQL Server and SQL
	/// Anywhere. A null limit gives two empty strings.
	/// </summary>
	public static (string Prefix, string Postfix) Top(this MonitorDatabaseDialect dialect, int? limit)
	{
		if (limit.HasValue)
		{
			if (dialect == MonitorDatabaseDialect.PostgreSql)
			{
				return ("", $"LIMIT {limit}");
			}
			return ($"TOP {limit}", "");
		}
		return (string.Empty, string.Empty);
	}

	/// <summary>
	/// Only SQL Server uses LEN; SQL Anywhere and PostgreSQL both get LENGTH.
	/// </summary>
	public static string GetLenFunctionName(this MonitorDatabaseDialect dialect)
	{
		return dialect switch
		{
			MonitorDatabaseDialect.MicrosoftSqlServer => "LEN",
			_ => "LENGTH",
		};
	}

	public static string GetDataLengthFunctionName(this MonitorDatabaseDialect dialect)
	{
		return dialect switch
		{
			MonitorDatabaseDialect.PostgreSql => "LENGTH",
			_ => "DATALENGTH",
		};
	}

	public static string GetLenExpression(this MonitorDatabaseDialect dialect, string columnName)
	{
		return $"{dialect.GetLenFunctionName()}({columnName})";
	}

	/// <summary>
	/// SQL Server concatenates strings with "+", and the other two dialects with "||".
	/// </summary>
	public static string GetAppendSign(this MonitorDatabaseDialect dialect)
	{
		return dialect switch
		{
			MonitorDatabaseDialect.MicrosoftSqlServer => "+",
			_ => "||",
		};
	}

	public static string AggregateStringFunctionName(this MonitorDatabaseDialect dialect)
	{
		return dialect switch
		{
			MonitorDatabaseDialect.SqlAnywhere => "LIST",
			_ => "STRING_AGG",
		};
	}

	public static string Least(this MonitorDatabaseDialect dialect)
	{
		return dialect switch
		{
			MonitorDatabaseDialect.SqlAnywhere => "LESSER",
			_ => "LEAST",
		};
	}

	/// <summary>
	/// A null or empty separator becomes the empty literal ''. A separator not starting with a
	/// quote is treated as raw text and turned into a literal by SqlFragmentGenerator, while one
	/// starting with a quote is used as given. With an order column, SQL Server appends WITHIN
	/// GROUP(ORDER BY ...), and the other dialects put ORDER BY inside the parentheses after the
	/// separator.
	/// </summary>
	public static string AggregateString(this MonitorDatabaseDialect dialect, string column, string separator, string orderByColumn = null)
	{
		if (string.IsNullOrEmpty(separator))
		{
			separator = "''";
		}
		if (!separator.StartsWith("'"))
		{
			SqlFragmentGenerator sqlFragmentGenerator = new SqlFragmentGenerator();
			separator = sqlFragmentGenerator.AsSqlStringLiteral(separator, dialect);
		}
		if (!string.IsNullOrEmpty(orderByColumn))
		{
			if (dialect == MonitorDatabaseDialect.MicrosoftSqlServer)
			{
				return $"{dialect.AggregateStringFunctionName()}({column}, {separator}) WITHIN GROUP(ORDER BY {orderByColumn})";
			}
			return $"{dialect.AggregateStringFunctionName()}({column}, {separator} ORDER BY {orderByColumn})";
		}
		return $"{dialect.AggregateStringFunctionName()}({column}, {separator})";
	}

	private static string OuterApply(this MonitorDatabaseDialect dialect)
	{
		return dialect switch
		{
			MonitorDatabaseDialect.PostgreSql => "LEFT JOIN LATERAL",
			_ => "OUTER APPLY",
		};
	}

	/// <summary>
	/// LEFT JOIN LATERAL needs a join condition, so PostgreSQL gets "ON TRUE". For "(select ...) x"
	/// this gives "LEFT JOIN LATERAL (select ...) x ON TRUE", while the others get "OUTER APPLY
	/// (select ...) x " with a trailing space.
	/// </summary>
	public static string OuterApply(this MonitorDatabaseDialect dialect, string sql)
	{
		var apply = dialect.OuterApply();
		var onClause = dialect == MonitorDatabaseDialect.PostgreSql ? "ON TRUE" : string.Empty;
		return $"{apply} {sql} {onClause}";
	}

	/// <summary>
	/// CROSS APPLY maps to INNER JOIN LATERAL on PostgreSQL. The overload taking sql adds the "ON
	/// TRUE" that the lateral join requires.
	/// </summary>
	public static string CrossApply(this MonitorDatabaseDialect dialect)
	{
		if (dialect != MonitorDatabaseDialect.PostgreSql)
		{
			return "CROSS APPLY";
		}
		return "INNER JOIN LATERAL";
	}

	public static string CrossApply(this MonitorDatabaseDialect dialect, string sql)
	{
		var apply = dialect.CrossApply();
		var onClause = dialect == MonitorDatabaseDialect.PostgreSql ? "ON TRUE" : string.Empty;
		return $"{apply} {sql} {onClause}";
	}

	public static string CastValueToStringSql(this MonitorDatabaseDialect dialect, string column)
	{
		return dialect switch
		{
			MonitorDatabaseDialect.SqlAnywhere => "String(" + column + ")",
			MonitorDatabaseDialect.MicrosoftSqlServer => "Cast(" + column + " as nvarchar(max))",
			MonitorDatabaseDialect.PostgreSql => "Cast(" + column + " as text)",
			_ => throw new ArgumentOutOfRangeException(dialect.ToString()),
		};
	}

	/// <summary>
	/// PostgreSQL ignores the length and casts to unbounded text through CastValueToStringSql. The
	/// others interpolate the length object's text, so both 50 and "max" produce a valid nvarchar
	/// size.
	/// </summary>
	public static string CastValueToNvarchar(this MonitorDatabaseDialect dialect, string column, object lenght)
	{
		if (dialect == MonitorDatabaseDialect.PostgreSql)
		{
			return dialect.CastValueToStringSql(column);
		}
		return $"cast({column} as nvarchar({lenght}))";
	}

	public static string GetStringType(this MonitorDatabaseDialect dialect)
	{
		return dialect switch
		{
			MonitorDatabaseDialect.SqlAnywhere => "LONG NVARCHAR",
			MonitorDatabaseDialect.MicrosoftSqlServer => "nvarchar(max)",
			MonitorDatabaseDialect.PostgreSql => "text",
			_ => throw new ArgumentOutOfRangeException(dialect.ToString()),
		};
	}

	/// <summary>
	/// SQL Server and SQL Anywhere share the datetimeoffset type name.
	/// </summary>
	public static string GetDateTimeOffsetType(this MonitorDatabaseDialect dialect)
	{
		return dialect switch
		{
			MonitorDatabaseDialect.MicrosoftSqlServer or MonitorDatabaseDialect.SqlAnywhere => "datetimeoffset",
			MonitorDatabaseDialect.PostgreSql => "timestamp with time zone",
			_ => throw new ArgumentOutOfRangeException(dialect.ToString()),
		};
	}

	/// <summary>
	/// For PostgreSQL this returns timestamptz, a type with time zone, while CastValueToDateTimeSql
	/// casts to plain timestamp.
	/// </summary>
	public static string GetDateTimeType(this MonitorDatabaseDialect dialect)
	{
		return dialect switch
		{
			MonitorDatabaseDialect.SqlAnywhere => "timestamp",
			MonitorDatabaseDialect.MicrosoftSqlServer => "datetime2",
			MonitorDatabaseDialect.PostgreSql => "timestamptz",
			_ => throw new ArgumentOutOfRangeException(dialect.ToString()),
		};
	}

	public static string GetDateType(this MonitorDatabaseDialect dialect)
	{
		return "date";
	}

	/// <summary>
	/// The type name comes from GetDateTimeOffsetType, so an unlisted dialect throws there.
	/// </summary>
	public static string CastValueToDateTimeOffsetSql(this MonitorDatabaseDialect dialect, string column)
	{
		string dateTimeOffsetType = dialect.GetDateTimeOffsetType();
		return $"Cast({column} as {dateTimeOffsetType})";
	}

	public static string CastValueToDateTimeSql(this MonitorDatabaseDialect dialect, string column)
	{
		return dialect switch
		{
			MonitorDatabaseDialect.SqlAnywhere or MonitorDatabaseDialect.MicrosoftSqlServer => "Cast(" + column + " as DateTime)",
			MonitorDatabaseDialect.PostgreSql => "Cast(" + column + " as timestamp)",
			_ => throw new ArgumentOutOfRangeException(dialect.ToString()),
		};
	}

	public static string CastValueToBooleanSql(this MonitorDatabaseDialect dialect, string column)
	{
		return dialect switch
		{
			MonitorDatabaseDialect.SqlAnywhere or MonitorDatabaseDialect.MicrosoftSqlServer => "Cast(" + column + " as bit)",
			MonitorDatabaseDialect.PostgreSql => "Cast(" + column + " as boolean)",
			_ => throw new ArgumentOutOfRangeException(dialect.ToString()),
		};
	}

	/// <summary>
	/// "#Foo" becomes "ttFoo" on PostgreSQL and stays "#Foo" elsewhere. "Foo" becomes "ttFoo" or
	/// "#Foo". A name that already starts with "tt" gets another prefix on PostgreSQL, so "ttFoo"
	/// becomes "ttttFoo".
	/// </summary>
	public static string GetTemporaryTableName(this MonitorDatabaseDialect dialect, string tableName)
	{
		if (tableName.StartsWith("#"))
		{
			if (dialect == MonitorDatabaseDialect.PostgreSql)
			{
				return "tt" + tableName.Substring(1);
			}
			return tableName;
		}
		if (dialect == MonitorDatabaseDialect.PostgreSql)
		{
			return "tt" + tableName;
		}
		return "#" + tableName;
	}

	public static string YearFunctionExpression(this MonitorDatabaseDialect dialect, string columnName)
	{
		if (dialect == MonitorDatabaseDialect.PostgreSql)
		{
			return "EXTRACT(YEAR FROM " + columnName + ")";
		}
		return "YEAR(" + columnName + ")";
	}

	public static string MonthFunctionExpression(this MonitorDatabaseDialect dialect, string columnName)
	{
		if (dialect == MonitorDatabaseDialect.PostgreSql)
		{
			return "EXTRACT(MONTH FROM " + columnName + ")";
		}
		return "MONTH(" + columnName + ")";
	}

	/// <summary>
	/// PostgreSQL's make_date takes integers, so each part is cast to int. The other dialects pass
	/// the parts unchanged.
	/// </summary>
	public static string DateFromPartsExpression(this MonitorDatabaseDialect dialect, string year, string month, string day)
	{
		return dialect switch
		{
			MonitorDatabaseDialect.MicrosoftSqlServer => $"DATEFROMPARTS({year}, {month}, {day})",
			MonitorDatabaseDialect.SqlAnywhere => $"YMD({year}, {month}, {day})",
			MonitorDatabaseDialect.PostgreSql => $"make_date(Cast({year} as int), Cast({month} as int), Cast({day} as int))",
			_ => throw new ArgumentOutOfRangeException("dialect", "Is not a supported database dialect"),
		};
	}

	public static string ConvertToDateOnly(this MonitorDatabaseDialect dialect, string column)
	{
		return dialect switch
		{
			MonitorDatabaseDialect.MicrosoftSqlServer => "convert(date, " + column + ")",
			MonitorDatabaseDialect.SqlAnywhere or MonitorDatabaseDialect.PostgreSql => "date(" + column + ")",
			_ => throw new ArgumentOutOfRangeException("dialect", "Is not a supported database dialect"),
		};
	}

	/// <summary>
	/// Not an extension method; it emits the same numeric(36, 20) cast for every dialect.
	/// </summary>
	public static string CastToNumericExpression(string column)
	{
		return $"Cast({column} as numeric(36, 20))";
	}

	/// <summary>
	/// For ("a", "b") this gives "CONCAT(a, b)", or "STRING(a, b)" on SQL Anywhere.
	/// </summary>
	public static string Concat(this MonitorDatabaseDialect dialect, params string[] columns)
	{
		string functionName = dialect.ConcatFunctionName();
		return functionName + "(" + string.Join(", ", columns) + ")";
	}

	public static string ConcatFunctionName(this MonitorDatabaseDialect dialect)
	{
		return dialect switch
		{
			MonitorDatabaseDialect.SqlAnywhere => "STRING",
			_ => "CONCAT",
		};
	}

	/// <summary>
	/// Converts a value read from the database. The PostgreSQL branch expects a boxed DateTime and
	/// gives it a zero offset. The other branch expects a boxed DateTimeOffset. Any other runtime
	/// type makes the unboxing cast throw InvalidCastException.
	/// </summary>
	public static DateTimeOffset GetDateTimeOffset(this MonitorDatabaseDialect dialect, object value)
	{
		if (dialect == MonitorDatabaseDialect.PostgreSql)
		{
			return new DateTimeOffset((DateTime)value, TimeSpan.Zero);
		}
		return (DateTimeOffset)value;
	}

	/// <summary>
	/// SQL Anywhere gets a literal with an explicit +00:00 offset; the others get a date-only
	/// literal.
	/// </summary>
	public static string GetMinDateTimeOffset(this MonitorDatabaseDialect dialect)
	{
		return dialect switch
		{
			MonitorDatabaseDialect.SqlAnywhere => "'0001-01-01 00:00:00.000000+00:00'",
			_ => "'0001-01-01'",
		};
	}

	/// <summary>
	/// Null and DBNull are both mapped to null before GetDateTimeOffset runs, so its casts never
	/// see DBNull.
	/// </summary>
	public static DateTimeOffset? GetNullableDateTimeOffset(this MonitorDatabaseDialect dialect, object value)
	{
		if (value == DBNull.Value || value == null)
		{
			return null;
		}
		return dialect.GetDateTimeOffset(value);
	}

	/// <summary>
	/// PostgreSQL subtracts the two values as timestamps and takes the day field of the resulting
	/// interval; hours and minutes in the interval are dropped.
	/// </summary>
	public static string DayDateDiff(this MonitorDatabaseDialect dialect, string startDate, string endDate)
	{
		if (dialect == MonitorDatabaseDialect.PostgreSql)
		{
			return $"DATE_PART('day', ({endDate})::timestamp - ({startDate})::timestamp)";
		}
		return $"DATEDIFF(Day, {startDate}, {endDate})";
	}

	/// <summary>
	/// The epoch part of an interval is its total length in seconds, including any fraction.
	/// </summary>
	public static string SecondDateDiff(this MonitorDatabaseDialect dialect, string startDate, string endDate)
	{
		if (dialect == MonitorDatabaseDialect.PostgreSql)
		{
			return $"DATE_PART('epoch', ({endDate})::timestamp - ({startDate})::timestamp)";
		}
		return $"DATEDIFF(second, {startDate}, {endDate})";
	}

	/// <summary>
	/// The days value is parenthesised before it is multiplied, so passing "n - 1" gives "col + (n
	/// - 1) * INTERVAL '1 day'" rather than subtracting after the multiplication.
	/// </summary>
	public static string DayDateAdd(this MonitorDatabaseDialect dialect, string column, object days)
	{
		if (dialect == MonitorDatabaseDialect.PostgreSql)
		{
			return $"{column} + ({days}) * INTERVAL '1 day'";
		}
		return $"DATEADD(Day, {days}, {column})";
	}

	public static string SecondDateAdd(this MonitorDatabaseDialect dialect, string column, object seconds)
	{
		if (dialect == MonitorDatabaseDialect.PostgreSql)
		{
			return $"{column} + ({seconds}) * INTERVAL '1 second'";
		}
		return $"DATEADD(SECOND, {seconds}, {column})";
	}

	public static string MonthDateAdd(this MonitorDatabaseDialect dialect, string column, object months)
	{
		if (dialect == MonitorDatabaseDialect.PostgreSql)
		{
			return $"{column} + ({months}) * INTERVAL '1 MONTH'";
		}
		return $"DATEADD(MONTH, {months}, {column})";
	}

	/// <summary>
	/// Both branches count the value in milliseconds.
	/// </summary>
	public static string MilliSecondDateAdd(this MonitorDatabaseDialect dialect, string column, object seconds)
	{
		if (dialect == MonitorDatabaseDialect.PostgreSql)
		{
			return $"{column} + ({seconds}) * INTERVAL '1 millisecond'";
		}
		return $"DATEADD(millisecond, {seconds}, {column})";
	}

	/// <summary>
	/// PostgreSQL has no quarter interval unit here, so one quarter is written as a 3-month
	/// interval; the others use DATEADD's qq unit.
	/// </summary>
	public static string QuarterDateAdd(this MonitorDatabaseDialect dialect, string column, object quarters)
	{
		if (dialect == MonitorDatabaseDialect.PostgreSql)
		{
			return $"{column} + ({quarters}) * INTERVAL '3 month'";
		}
		return $"DATEADD(qq, {quarters}, {column})";
	}

	/// <summary>
	/// On SQL Server SYSDATETIMEOFFSET() carries an offset, while GetDateFunction's GetDate()
	/// returns a local datetime without one. PostgreSQL uses now() for both.
	/// </summary>
	public static string DateNowFunction(this MonitorDatabaseDialect dialect)
	{
		return dialect switch
		{
			MonitorDatabaseDialect.PostgreSql => "now()",
			_ => "SYSDATETIMEOFFSET()",
		};
	}

	public static string GetDateFunction(this MonitorDatabaseDialect dialect)
	{
		return dialect switch
		{
			MonitorDatabaseDialect.PostgreSql => "now()",
			_ => "GetDate()",
		};
	}

	/// <summary>
	/// In PostgreSQL "#" is bitwise XOR and "^" is exponentiation, so "^" cannot be used there.
	/// </summary>
	public static string GetBitwiseXORSign(this MonitorDatabaseDialect dialect)
	{
		return dialect switch
		{
			MonitorDatabaseDialect.PostgreSql => "#",
			_ => "^",
		};
	}

	public static string WeekDatePart(this MonitorDatabaseDialect dialect, string column, string formatString)
	{
		return dialect switch
		{
			MonitorDatabaseDialect.SqlAnywhere => $"DateFormat(DATEADD(dy, -DATEPART(cdw, {column}) + 1, {column}), '{formatString}')",
			MonitorDatabaseDialect.MicrosoftSqlServer => $"Format(DATEADD(dy, -(DATEPART(weekday, {column}) + @@DATEFIRST + 5) % 7, {column}), '{formatString}')",
			MonitorDatabaseDialect.PostgreSql => $"To_Char(DATE_TRUNC('week', {column}), '{formatString}')",
			_ => throw new ArgumentOutOfRangeException("Database not supported"),
		};
	}

	public static string QuarterDatePart(this MonitorDatabaseDialect dialect, string column)
	{
		if (dialect == MonitorDatabaseDialect.PostgreSql)
		{
			return "date_part('quarter', " + column + ")";
		}
		return "DatePart(qq, " + column + ")";
	}

	/// <summary>
	/// formatString is placed inside single quotes unchanged, so it must use the pattern syntax of
	/// the target function: Format, To_Char or DateFormat.
	/// </summary>
	public static string DateFormat(this MonitorDatabaseDialect dialect, string column, string formatString)
	{
		return dialect switch
		{
			MonitorDatabaseDialect.SqlAnywhere => $"DateFormat({column}, '{formatString}')",
			MonitorDatabaseDialect.MicrosoftSqlServer => $"Format({column}, '{formatString}')",
			MonitorDatabaseDialect.PostgreSql => $"To_Char({column}, '{formatString}')",
			_ => throw new ArgumentOutOfRangeException("Database not supported"),
		};
	}

	/// <summary>
	/// tableAlias is used only by the SQL Anywhere RowId form. SQL Server converts newid() to
	/// varbinary(8). PostgreSQL takes the md5 of now() and random() as text, keeps 16 hex digits
	/// behind an 'x', reads them as bit(64) and casts the result to bigint.
	/// </summary>
	public static string GenerateUniqueBigint(this MonitorDatabaseDialect dialect, string tableAlias)
	{
		return dialect switch
		{
			MonitorDatabaseDialect.MicrosoftSqlServer => "convert(varbinary(8), newid(), 1)",
			MonitorDatabaseDialect.SqlAnywhere => "RowId(" + tableAlias + ")",
			MonitorDatabaseDialect.PostgreSql => "Cast(('x'||substr(md5(''||now()::text||random()::text),1,16))::bit(64) as bigint)",
			_ => throw new ArgumentOutOfRangeException("Database not supported"),
		};
	}

	/// <summary>
	/// PostgreSQL gets citext and ignores the length; the others get nvarchar of the given length.
	/// </summary>
	public static string GetNvarcharDataType(this MonitorDatabaseDialect dialect, object length)
	{
		if (dialect == MonitorDatabaseDialect.PostgreSql)
		{
			return "citext";
		}
		return $"nvarchar({length})";
	}

	public static string GetGuidDataType(this MonitorDatabaseDialect dialect)
	{
		if (dialect == MonitorDatabaseDialect.PostgreSql)
		{
			return "uuid";
		}
		return "UNIQUEIDENTIFIER";
	}

	/// <summary>
	/// PostgreSQL shifts the value by its negated timezone_hour and timezone_minute parts before
	/// casting to timestamp, and passes '-infinity' through unchanged. The other dialects compare
	/// the value's date with the minimum DateOnly value formatted with "o". A matching value is
	/// cast directly; any other value is moved to offset 0 with switchoffset and then cast to the
	/// GetDateTimeType type.
	/// </summary>
	public static string ConvertToUtcDate(this MonitorDatabaseDialect dialect, string columnName)
	{
		string dateTimeType = dialect.GetDateTimeType();
		if (dialect == MonitorDatabaseDialect.PostgreSql)
		{
			string minuteOffset = "(-DATE_PART('timezone_minute', " + columnName + ") * interval '1 minute')";
			string hourOffset = "(-DATE_PART('timezone_hour', " + columnName + ") * interval '1 hour')";
			return $"CASE WHEN {columnName} = '-infinity' THEN '-infinity' ELSE cast({columnName} + {hourOffset} + {minuteOffset} as timestamp) END";
		}
		return $"CASE when cast({columnName} as date) = '{DateOnly.MinValue:o}' then cast({columnName} as {dateTimeType}) else cast(switchoffset({columnName}, 0) as {dateTimeType}) END";
	}

	/// <summary>
	/// Gives a SQL null a column type, so a branch that yields only null still carries a type.
	/// Enums and int? become "Cast(null as int)", and TimeSpan becomes bigint. Guid is typed only
	/// on PostgreSQL. A null propertyType or an unmatched type yields a plain "null".
	/// </summary>
	public static string CastNullValue(this MonitorDatabaseDialect dialect, Type propertyType)
	{
		if (propertyType == null)
		{
			return "null";
		}
		if (propertyType == typeof(string))
		{
			return dialect.CastValueToStringSql("null");
		}
		if (propertyType == typeof(long) || propertyType == typeof(long?))
		{
			return "Cast(null as bigint)";
		}
		// Nullable.GetUnderlyingType returns null for non-nullable types; the ?. and ?? false let
		// those fall through to the int checks.
		if (propertyType.IsEnum || (Nullable.GetUnderlyingType(propertyType)?.IsEnum ?? false) || propertyType == typeof(int) || propertyType == typeof(int?))
		{
			return "Cast(null as int)";
		}
		if (propertyType == typeof(DateTimeOffset) || propertyType == typeof(DateTimeOffset?))
		{
			return dialect.CastValueToDateTimeOffsetSql("null");
		}
		if (propertyType == typeof(bool) || propertyType == typeof(bool?))
		{
			return "Cast(null as " + dialect.GetBooleanDataType() + ")";
		}
		if (propertyType == typeof(TimeSpan) || propertyType == typeof(TimeSpan?))
		{
			return "Cast(null as bigint)";
		}
		if (propertyType == typeof(decimal) || propertyType == typeof(decimal?))
		{
			return "Cast(null as decimal)";
		}
		if (propertyType == typeof(Guid) || propertyType == typeof(Guid?))
		{
			return dialect switch
			{
				MonitorDatabaseDialect.PostgreSql => "Cast(null as uuid)",
				_ => "null",
			};
		}
		return "null";
	}

	public static string CreateParameter(this MonitorDatabaseDialect dialect, string parameterName)
	{
		return dialect switch
		{
			MonitorDatabaseDialect.MicrosoftSqlServer => "@" + parameterName,
			_ => ":" + parameterName,
		};
	}

	public static string AsSqlStringLiteral(this MonitorDatabaseDialect dialect, string value)
	{
		SqlFragmentGenerator sqlFragmentGenerator = new SqlFragmentGenerator();
		return sqlFragmentGenerator.AsSqlStringLiteral(value, dialect);
	}

	public static string UtcToServerLocalTime(this MonitorDatabaseDialect dialect, string dateTimeExpression)
	{
		return dialect switch
		{
			MonitorDatabaseDialect.SqlAnywhere => "TOLOCALTIME(" + dateTimeExpression + ")",
			MonitorDatabaseDialect.MicrosoftSqlServer => "(cast (" + dateTimeExpression + " as datetimeoffset) at time zone CURRENT_TIMEZONE_ID())",
			MonitorDatabaseDialect.PostgreSql => "(" + dateTimeExpression + " at local)",
			_ => throw UnknownSwitchCaseException.From(dialect),
		};
	}

	/// <summary>
	/// An unlisted dialect maps to DatabaseDialectFlags.None instead of throwing.
	/// </summary>
	public static DatabaseDialectFlags ToFlag(this MonitorDatabaseDialect dialect)
	{
		return dialect switch
		{
			MonitorDatabaseDialect.MicrosoftSqlServer => DatabaseDialectFlags.MicrosoftSqlServer,
			MonitorDatabaseDialect.SqlAnywhere => DatabaseDialectFlags.SqlAnywhere,
			MonitorDatabaseDialect.PostgreSql => DatabaseDialectFlags.PostgreSql,
			_ => DatabaseDialectFlags.None,
		};
	}
}
