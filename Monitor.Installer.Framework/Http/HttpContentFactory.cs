/*
 * Builds request bodies: either form-encoded content from string pairs, or string content with a
 * given encoding and media type.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;

namespace Monitor.Installer.Framework.Http
{
    public class HttpContentFactory : IHttpContentFactory
    {
        public FormUrlEncodedContent CreateFormurlEncodedContent(params (string, string)[] keyValuePairs)
        {
            // Item1 of each tuple becomes the key and Item2 the value, so ("a","1") and ("b","2")
            // encode as a=1&b=2.
            var args = keyValuePairs.Select(x => new KeyValuePair<string, string>(x.Item1, x.Item2)).ToList();
            return new FormUrlEncodedContent(args);
        }

        public StringContent CreateStringContent(string content, Encoding encoding, string mediaType)
        {
            return new StringContent(content, encoding, mediaType);
        }
    }
}
