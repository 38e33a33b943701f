/*
 * Edits and reads the query and path of a UriBuilder in place, returning the same builder so calls
 * can chain. Setting and removing a parameter parse the whole query into a dictionary through
 * UriHelpers, change it, and write a freshly escaped query back, so the original pair order is not
 * kept and each key appears once. TryGetQueryParam instead scans the raw query text with a regex
 * and returns the first pair whose name matches.
 */
namespace Monitor.ComponentModel.Rest.DesktopUriBuilder
{
    #region Using Directives

    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text.RegularExpressions;
    using Monitor.ComponentModel.SystemExtensions;
    using Monitor.ComponentModel.Utils;

    #endregion

    public static class UriBuilderExtensions
    {
        public static void Initialize()
        {
        }

        /// <summary>
        /// Matches "?name=value" or "&amp;name=value". A pair with an empty value or no '=' is not
        /// matched, and TryGetQueryParam unescapes the value it matches.
        /// </summary>
        private static readonly Regex s_queryStringRegex = new Regex(@"[\?&](?<name>[^&=]+)=(?<value>[^&=]+)");

        /// <summary>
        /// The index is appended to the key, so key "row" with index 2 sets "row2".
        /// </summary>
        public static UriBuilder SetQueryParam(this UriBuilder uri, int index, string key, string value)
        {
            return SetQueryParam(uri, $"{key}{index}", value);
        }

        public static UriBuilder SetQueryParam(this UriBuilder uri, string key, string value)
        {
            // Rebuilding through a dictionary keeps one entry per key. The parsed values come back
            // unescaped, so every value is escaped again as it is written.
            var allParams = uri.ParseQuery().ToDictionary(x => x.Key, x => x.Value);
            allParams[key] = value;
            // A null value is written as "key=" with nothing after the equals sign.
            var allParamStrings = allParams.Select(kvp => $"{kvp.Key}={Uri.EscapeDataString(kvp.Value ?? string.Empty)}");
            var newQuery = string.Join("&", allParamStrings);
            uri.Query = newQuery;

            return uri;
        }

        public static UriBuilder RemoveQueryParam(this UriBuilder uri, string key)
        {
            var allParams = uri
                .ParseQuery()
                .ToDictionary(x => x.Key, x => x.Value);

            allParams.Remove(key);

            var newQuery = allParams
                .Select(pair => pair.Key == null ? pair.Value : $"{pair.Key}={Uri.EscapeDataString(pair.Value)}")
                .ToConcatenatedString("&");

            uri.Query = newQuery;

            return uri;
        }

        /// <summary>
        /// A root path of "/" is cleared first, so adding "items" gives "/items" rather than
        /// "//items"; "/api" becomes "/api/items".
        /// </summary>
        public static UriBuilder SetPathParam(this UriBuilder uri, string segment)
        {
            var path = uri.Path;
            if (path == "/")
            {
                path = string.Empty;
            }
            uri.Path = $"{path}/{segment}";
            return uri;
        }

        public static IEnumerable<KeyValuePair<string, string>> GetQueryParams(this UriBuilder uri)
        {
            // Select hands back a fresh sequence, so callers cannot cast it to the dictionary and
            // alter it.
            return uri.ParseQuery().Select(x => x);
        }

        public static bool TryGetQueryParam(this UriBuilder @this, string key, out string value)
        {
            var matches = s_queryStringRegex.Matches(@this.Query);
            for (var i = 0; i < matches.Count; i++)
            {
                var match = matches[i];
                // The name is compared exactly as it appears in the query text, without
                // unescaping, and the first match wins.
                if (match.Groups["name"].Value == key)
                {
                    value = Uri.UnescapeDataString(match.Groups["value"].Value);
                    return true;
                }
            }

            // On a miss the out value is null.
            value = default;
            return false;
        }

        private static IReadOnlyDictionary<string, string> ParseQuery(this UriBuilder uri)
        {
            return UriHelpers.ParseQueryString(uri.Query);
        }
    }
}
