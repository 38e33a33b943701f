/*
 * Wraps a System.Net.Http HttpRequestMessage, reached through Message, with helpers for headers
 * and content; IHttpClient.SendAsync and ISigningHttpClientOperator.Send take it.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Http.Headers;

namespace Monitor.Installer.Framework.Http
{
    /// <summary>
    /// Abstraction of an HTTP request message.
    /// </summary>
    public interface IHttpRequestMessage : IDisposable
    {
        HttpRequestMessage Message { get; }

        HttpRequestHeaders Headers { get; }

        /// <summary>
        /// Scheme and parameter form one value, as in AuthenticationHeaderValue(scheme, parameter).
        /// </summary>
        void AddAuthenticationHeaderValue(string scheme, string parameter);

        void AddHeaderValue(string name, string value);

        void AddHeaderValues(string name, IEnumerable<string> values);

        void SetContent(HttpContent content);
    }
}
