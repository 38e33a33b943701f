/*
 * Keeps database object names within PostgreSQL's 63-character identifier limit. Names for other
 * dialects, and names that are already short enough, are returned unchanged. A long name that
 * splits on underscores into two parts keeps its first part and has its second part cut. With more
 * parts, the first part is kept and the next two are replaced by the hex form of
 * GetStableHashCode.
 */
using System;

namespace Monitor.ComponentModel;

public static class DatabaseObjectNameHelper
{
    public static string SafeGetName(string foreignKeyName, MonitorDatabaseDialect dialect)
    {
        if (dialect == MonitorDatabaseDialect.PostgreSql)
        {
            const int maxColumnNameLength = 63; // Default identifier maximum length in Postgresql

            if (foreignKeyName.Length <= maxColumnNameLength) return foreignKeyName; // No shortening needed

            // Name of foreign key = tablename_referenced part of the name
            var fkNameParts = foreignKeyName.Split('_');
            if (fkNameParts.Length == 2)
            {
                var partOneLength = fkNameParts[0].Length + 1;
                // Example: "orders_" is 7 characters, so the second part is cut to 56 characters
                // and the result is exactly 63 long.
                return fkNameParts[0] + "_" + SafeSubstring(fkNameParts[1], maxColumnNameLength - partOneLength);
            }

            var part = fkNameParts[0];
            // Parts after the third are left out of both the hash and the result.
            var partToHash = fkNameParts[1] + "." + fkNameParts[2];
            var hashed = GetStableHashCode(partToHash);
            return $"{part}_{hashed:x}";
        }

        return foreignKeyName;
    }

    private static string SafeSubstring(string input, int length)
    {
        if (input.Length < length)
        {
            return input;
        }

        return input.Substring(0, length);
    }

    /// <summary>
    /// Runs two interleaved djb2-style hashes over the even and odd character positions, stopping
    /// at the end of the string or at a NUL. Unlike string.GetHashCode on .NET Core, the result
    /// does not change between runs.
    /// </summary>
    public static int GetStableHashCode(string str)
    {
        const int hashStart = 5381;

        var hash1 = hashStart;
        var hash2 = hash1;
        for (var i = 0; i < str.Length && str[i] != '\0'; i += 2)
        {
            hash1 = ((hash1 << 5) + hash1) ^ str[i];
            if (i == str.Length - 1 || str[i + 1] == '\0')
            {
                break;
            }

            hash2 = ((hash2 << 5) + hash2) ^ str[i + 1];
        }

        // Arithmetic wraps in the default unchecked context, so the result may be negative. The x
        // format then prints its two's-complement hex digits.
        return hash1 + (hash2 * 1566083941);
    }
}
