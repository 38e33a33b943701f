using System.Net.Http;

namespace Monitor.Installer.Framework.Http
{
    /// <summary>
    /// Factory for wrapping HTTP response messages.
    /// </summary>
    public interface IHttpResponseMessageFactory
    {
        /// <summary>
        /// Wraps an existing response message.
        /// </summary>
        IHttpResponseMessage Create(HttpResponseMessage message);
    }
}
