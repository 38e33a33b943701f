using System.Collections;
using System.Linq;

namespace Monitor.ComponentModel;

/// <summary>
/// String helpers.
/// </summary>
public static class Strings
{
    /// <summary>
    /// The next value of a decimal counter held in a fixed-width string: "0009" gives "0010". The width is
    /// kept; a string of nines wraps to zeros.
    /// </summary>
    public static string IncString(string value)
    {
        var digits = value.ToCharArray();
        for (var i = digits.Length - 1; i >= 0; i--)
        {
            if (digits[i] != '9')
            {
                digits[i]++;
                return new string(digits);
            }

            digits[i] = '0';
        }

        return new string(digits);
    }

    /// <summary>
    /// The items' texts joined with the separator; with skipNulls, null items leave no entry.
    /// </summary>
    public static string ConcatenateEnumerableWithSeparator(IEnumerable items, string separator, bool skipNulls)
    {
        var texts = items.Cast<object>()
            .Where(item => !skipNulls || item != null)
            .Select(item => item?.ToString());

        return string.Join(separator, texts);
    }
}
