using System;

namespace Monitor.Installer.Framework.Http
{
    /// <summary>
    /// HTTP client that signs its requests.
    /// </summary>
    public interface ISigningHttpClient : ISigningHttpClientOperator, IDisposable
    {
        /// <summary>
        /// Read-only timeout of the signing client.
        /// </summary>
        TimeSpan Timeout { get; }
    }
}
