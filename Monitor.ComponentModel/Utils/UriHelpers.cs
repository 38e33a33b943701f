using System;
using System.Linq;
using System.Text.RegularExpressions;
using Monitor.ComponentModel.SystemExtensions;

namespace Monitor.ComponentModel.Utils
{
    using System.Collections.Generic;

    /// <summary>
    /// Helper methods for Uris.
    /// </summary>
    public static class UriHelpers
    {
        /// <summary>
        /// The query string regex.
        /// </summary>
        private static readonly Regex s_regex;

        static UriHelpers()
        {
            s_regex = new Regex("[?&]?(?<key>[^=]+)=(?<value>[^?&]+)", RegexOptions.Compiled);
        }

        /// <summary>
        /// Parses a query string.
        /// </summary>
        /// <param name="query">The query</param>
        /// <returns>The results as a dictionary.</returns>
        public static IReadOnlyDictionary<string, string> ParseQueryString(string query)
        {
            Func<string, string> decode = value =>
                    (new Func<string, string>[]
                        {
                            s => s.Replace('+', ' '),
                            s => Uri.UnescapeDataString(s)
                        }).Aggregate(
                        value, (x, y) => y(x));

            return s_regex.Matches(query)
                .OfType<Match>()
                .ToDictionaryUseLastValue(x => decode(x.Groups["key"].Value), x => decode(x.Groups["value"].Value));
        }

        /// <summary>
        /// Joins URI segments.
        /// </summary>
        /// <param name="uri">The base URI</param>
        /// <param name="segments">The segments</param>
        /// <returns>The joined URI.</returns>
        public static string JoinUriSegments(string uri, params string[] segments)
        {
            if (string.IsNullOrWhiteSpace(uri))
            {
                return null;
            }

            if (segments == null || segments.Length == 0)
            {
                return uri;
            }

            return
                segments.Aggregate(
                    uri, (current, segment) => current.TrimEnd('/') + "/" + segment.TrimStart('/'));
        }
    }
}
