/*
 * Turns HttpContent into typed objects; IHttpResponseMessage exposes the same Deserialize and
 * SafeDeserialize pair.
 */
using System.Net.Http;

namespace Monitor.Installer.Framework.Http
{
    /// <summary>
    /// Deserializes HTTP content.
    /// </summary>
    public interface IHttpContentDeserializer
    {
        T Deserialize<T>(HttpContent content);

        T SafeDeserialize<T>(HttpContent content);
    }
}
