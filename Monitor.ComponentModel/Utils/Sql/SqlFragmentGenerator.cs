using System;
using System.Runtime.CompilerServices;
using System.Text;

namespace Monitor.ComponentModel.Utils.Sql
{
    /// <summary>
    /// Adapter for quoting in SqlAnywhere
    /// Note that SQL Anywhere and Postgres use the same escaping rules.
    /// </summary>
    public class SqlFragmentGenerator : ISqlFragmentGenerator
    {
        /// <summary>
        /// Escapes the content as SQL.
        /// </summary>
        /// <param name="content">The content.</param>
        /// <param name="dialect">The SQL dialect.</param>
        /// <returns>The escaped content.</returns>
        /// <exception cref="System.NotSupportedException"></exception>
        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public string AsSqlStringLiteral(string content, MonitorDatabaseDialect dialect)
        {
            if (content == null)
            {
                return "NULL";
            }

            switch (dialect)
            {
                case MonitorDatabaseDialect.SqlAnywhere:
                case MonitorDatabaseDialect.PostgreSql:
                    return CreateSqlAnywhereString(content);
                case MonitorDatabaseDialect.MicrosoftSqlServer:
                    return "'" + content.Replace("'", "''") + "'";
                default:
                    throw new NotSupportedException($"Dialect {dialect} not supported");
            }
        }


        /// <summary>
        /// Escapes the SQL Anywhere string.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>The escaped string.</returns>
        private static string CreateSqlAnywhereString(string value)
        {
            // Code from http://code.google.com/p/mysql-connector-net/source/browse/trunk/mysql-web/MySql.Data/MySqlHelper.cs#1251
            var buffer = new StringBuilder(value.Length + 10);
            buffer.Append("'");

            foreach (var character in value)
            {
                if (character == '\'' || character == '\\')
                {
                    buffer.Append(character);
                }

                buffer.Append(character);
            }

            buffer.Append("'");

            return buffer.ToString();
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static string BracketQuote(string databaseName)
        {
            if (string.IsNullOrEmpty(databaseName))
            {
                return databaseName;
            }

            if (databaseName[0] == '[')
            {
                return databaseName;
            }
            return "[" + databaseName.Replace("]", "]]") + "]";
        }
    }
}
