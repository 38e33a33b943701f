/*
 * Serializes any object to JSON with Newtonsoft and wraps it as UTF-8 application/json
 * StringContent.
 */
using System.Net.Http;
using System.Text;
using Newtonsoft.Json;

namespace Monitor.Installer.Framework.Http
{
    public class StringContentSerializer : IStringContentSerializer
    {
        public StringContent Serialize(object value)
        {
            return new StringContent(JsonConvert.SerializeObject(value), Encoding.UTF8, "application/json");
        }
    }
}
