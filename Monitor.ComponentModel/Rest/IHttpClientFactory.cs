/*
 * Creates HTTP clients, plain or auto-redirecting, as HttpClient or IHttpClient.
 */
namespace Monitor.ComponentModel.Rest {
    public interface IHttpClientFactory {
        HttpClient Create();

        HttpClient CreateAutoRedirect();

        IHttpClient CreateInterface();

        IHttpClient CreateAutoRedirectInterface();
    }
}
