/*
 * Builds HttpContent bodies: URL-encoded forms from key and value tuples, or text with a chosen
 * encoding and media type.
 */
using System.Net.Http;
using System.Text;

namespace Monitor.Installer.Framework.Http
{
    /// <summary>
    /// Factory for creating HTTP content.
    /// </summary>
    public interface IHttpContentFactory
    {
        FormUrlEncodedContent CreateFormurlEncodedContent(params (string, string)[] keyValuePairs);

        StringContent CreateStringContent(string content, Encoding encoding, string mediaType);
    }
}
