/*
 * Offers a throwing deserializer and a lenient one that returns default(T) when the body is not
 * valid JSON for T.
 */
using Newtonsoft.Json.Converters;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Net.Http;

namespace Monitor.Installer.Framework.Http
{
    /// <summary>
    /// Reads HTTP bodies as JSON through Newtonsoft, with VersionConverter registered so
    /// Version values round-trip.
    /// </summary>
    public class HttpContentDeserializer : IHttpContentDeserializer
    {
        public T Deserialize<T>(HttpContent content)
        {
            // Blocks on the read so the method can stay synchronous. A read failure surfaces as an
            // AggregateException, not a JsonException.
            var deserialization = content.ReadAsStringAsync();
            deserialization.Wait();
            var settings = new JsonSerializerSettings
            {
                Converters = new List<JsonConverter> { new VersionConverter() }
            };
            return JsonConvert.DeserializeObject<T>(deserialization.Result, settings);
        }

        /// <summary>
        /// Only JsonException is swallowed. A malformed body yields null for reference types or 0
        /// for int, and read errors still propagate.
        /// </summary>
        public T SafeDeserialize<T>(HttpContent content)
        {
            try
            {
                return Deserialize<T>(content);
            }
            catch (JsonException)
            {
                return default(T);
            }
        }
    }
}
