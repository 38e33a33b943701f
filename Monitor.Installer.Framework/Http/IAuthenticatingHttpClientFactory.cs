namespace Monitor.Installer.Framework.Http
{
    /// <summary>
    /// Factory for creating authenticating HTTP clients.
    /// </summary>
    public interface IAuthenticatingHttpClientFactory
    {
        /// <summary>
        /// Takes no arguments; the returned client signs requests.
        /// </summary>
        ISigningHttpClient Create();
    }
}
