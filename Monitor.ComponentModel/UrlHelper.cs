using System;
using System.ComponentModel.DataAnnotations;

namespace Monitor.ComponentModel
{
    public static class UrlHelper
    {
        /// <summary>
        /// Takes the uri, but returns the escaped value.  This is great for parameters you are sending in the url.
        /// </summary>
        /// <param name="uriString"></param>
        /// <returns></returns>
        public static string GetEscapedUrl(string uriString)
        {
            string value = GetUrlCompatibleString(uriString);

            // Blank or whitespace input yields null rather than the input.
            if (string.IsNullOrWhiteSpace(uriString)) value = null;
            else
            {
                try
                {
                    var uri = new Uri(value, UriKind.RelativeOrAbsolute);
                    value = uri.IsAbsoluteUri ? uri.AbsoluteUri : uri.OriginalString;
                }
                catch { value = uriString; }
            }
            return value;
        }

        public static string GetUrlCompatibleString(string url)
            => string.IsNullOrWhiteSpace(url) || url.StartsWith("http") || url.StartsWith("file:") || url.StartsWith("mailto:") ? url : $"https://{url}";

        public static bool TryGetUriBasedString(string source, out string result, bool allowFileScheme = false)
        {
            // result starts as the source, so the blank and accepted-scheme paths return the input
            // untouched.
            result = source;

            if (string.IsNullOrWhiteSpace(source))
            {
                return false;
            }

            if (Uri.TryCreate(source, UriKind.RelativeOrAbsolute, out Uri? uri))
            {
                if (uri.IsAbsoluteUri)
                {
                    if (uri.Scheme == Uri.UriSchemeHttps ||
                        uri.Scheme == Uri.UriSchemeHttp ||
                        uri.Scheme == Uri.UriSchemeFile && allowFileScheme ||
                        uri.Scheme == Uri.UriSchemeMailto)
                    {
                        return true;
                    }
                }

                return ChangeScheme(uri.ToString(), out result);
            }

            return false;
        }

        private static bool ChangeScheme(string url, out string? result)
        {
            try
            {
                var uriBuilder = new UriBuilder(url);
                // The port is read before the scheme changes; a default port becomes -1 so https
                // uses its own default, while 8080 is kept.
                var isDefaultPort = uriBuilder.Uri.IsDefaultPort;

                uriBuilder.Scheme = Uri.UriSchemeHttps;
                uriBuilder.Port = isDefaultPort ? -1 : uriBuilder.Uri.Port;

                result = uriBuilder.ToString();

                return true;
            }
            catch (UriFormatException)
            {
                result = null;
                return false;
            }
        }
    }
}
