using System;
using System.Net;
using System.Text;

namespace Monitor.ComponentModel.Utils
{
    /// <summary>
    ///     Converts text to html
    /// </summary>
    public static class TextToHtmlConverter
    {
        /// <summary>
        ///     Defines what we will convert spaces to.
        /// </summary>
        public enum SpaceConversion
        {
            /// <summary>
            ///     Leave spaces as is.
            /// </summary>
            None,

            /// <summary>
            ///     Convert all spaces to non breaking spaces.
            /// </summary>
            Nbsp,

            /// <summary>
            ///     Convert spaces to ems (1/4) spaces.
            /// </summary>
            Emsp14
        }

        /// <summary>
        ///     Takes plain text and converts it to an html document with the appropriate
        ///     conversions done.
        /// </summary>
        /// <param name="plainText">The text to convert.</param>
        /// <param name="spaceConversion">Defines what we will convert spaces to.</param>
        /// <returns>An html document.</returns>
        public static string ConvertToDocument(string plainText,
            SpaceConversion spaceConversion = SpaceConversion.None)
        {
            // ConvertToBody gives null for null input, and so does this method.
            var body = ConvertToBody(plainText, spaceConversion);
            if (plainText == null)
                return null;

            return CreateMinimalValidHtmlDoc(body);
        }

        /// <summary>
        ///     Takes plain text and converts it to the appropriate
        ///     conversions done.
        /// </summary>
        /// <param name="plainText">The text to convert.</param>
        /// <param name="spaceConversion">Defines what we will convert spaces to.</param>
        /// <returns>A string of the converted plainText</returns>
        public static string ConvertToBody(string plainText,
            SpaceConversion spaceConversion = SpaceConversion.None)
        {
            if (plainText == null)
                return null;

            // Encoding must come first, or the inserted <br /> tags would be escaped as text.
            var htmlEncodedPlainText = WebUtility.HtmlEncode(plainText);

            var stringBuilder =
                new StringBuilder(htmlEncodedPlainText, 2 * htmlEncodedPlainText.Length); // Reserve some size.
            // "\r\n" is replaced before "\n", so a Windows line break gives one <br /> and no
            // stray '\r'. A lone '\r' is left as is.
            stringBuilder.Replace("\r\n", "<br />");
            stringBuilder.Replace("\n", "<br />");

            var space = GetSpace(spaceConversion);
            if (space != null)
                stringBuilder.Replace(" ", space);

            return stringBuilder.ToString();
        }

        /// <summary>
        /// None and any undefined value give null, which leaves spaces untouched.
        /// </summary>
        private static string GetSpace(SpaceConversion spaceConversion)
        {
            switch (spaceConversion)
            {
                case SpaceConversion.Nbsp:
                    return "&nbsp;";
                case SpaceConversion.Emsp14:
                    return "&emsp14;";
                default:
                    return null;
            }
        }

        /// <summary>
        /// body is inserted without further encoding, so it must already be HTML. It always goes
        /// into one paragraph with fixed font styling.
        /// </summary>
        private static string CreateMinimalValidHtmlDoc(string body)
        {
            var doc =
                @"<!DOCTYPE html>
<html lang=""en"">
  <head>
    <meta charset=""utf-8"">
    <title></title>
  </head>
  <body>
    <p style=""font-family:Tahoma;font-size:8pt;text-align:left;text-indent:0;margin:0;"">
      " + body + @"
    </p>
  </body>
</html>";
            return doc;
        }
    }
}
