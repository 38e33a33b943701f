/*
 * Interprets a link string as a mond URI and renders it as plain text, an HTML anchor or an RTF
 * hyperlink. The link is parsed again on every access through TryCreateUri, which yields null for
 * anything that is not an absolute URI; IsValid, CompanyNumber, DisplayId and Uri all build on
 * that. The URI host is read as the company number and the first path segment as the display id.
 * Link text is the procedure name, optionally followed by a colon and a searchable identity, and
 * falls back to a default label.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Text;
using Monitor.ComponentModel.Utils;

namespace Monitor.ComponentModel.Rest.DesktopUriProtocol
{
    public class MonitorLinkHelper
    {
        /// <summary>
        /// Braces are doubled for string.Format; {0} becomes the HYPERLINK target and {1} the
        /// escaped visible text.
        /// </summary>
        private const string RtfFormat =
            @"{{\rtf1\ansi\ansicpg1252\deff0{{\colortbl ;\red0\green0\blue255;}} {{\field{{\*\fldinst HYPERLINK ""{0}""}}{{\fldrslt {1}}}}}}}";

        private const string DefaultLinkText = "MONITOR URL";
        private readonly string link;

        public MonitorLinkHelper(string link)
        {
            this.link = link;
        }

        public Uri Uri => TryCreateUri();

        public bool IsValid
        {
            get
            {
                var uri = TryCreateUri();

                return uri != null && uri.Segments.Length >= 2
                       && string.Equals(
                           uri.Scheme,
                           "mond",
                           StringComparison.InvariantCultureIgnoreCase)
                       && Guid.TryParse(GetDisplayId(uri), out _);
            }
        }

        private string GetDisplayId(Uri item)
        {
            var uri = item ?? TryCreateUri();

            if (uri == null)
            {
                return null;
            }

            return uri.Segments[1].Trim('/');
        }

        private string GetCompanyNumber(Uri item)
        {
            var uri = item ?? TryCreateUri();

            if (uri == null)
            {
                return null;
            }

            return uri.Host;
        }

        private Uri TryCreateUri()
        {
            if (!Uri.TryCreate(link, UriKind.Absolute, out var uri))
            {
                return null;
            }

            return uri;
        }

        public string CompanyNumber
        {
            get { return GetCompanyNumber(null); }
        }

        public string DisplayId
        {
            get { return GetDisplayId(null); }
        }

        public IReadOnlyDictionary<string, string> GetQueryParameters()
        {
            // An unparsable link makes TryCreateUri return null, so this throws
            // NullReferenceException rather than returning an empty dictionary.
            return UriHelpers.ParseQueryString(TryCreateUri().Query);
        }

        public string AsHtml(string procedureName, string searchableIdentity)
        {
            // Both href and text go through HtmlEncode, so apostrophes, quotes and angle brackets
            // in either are encoded within the single-quoted attribute and element.
            return
                $"<a href='{WebUtility.HtmlEncode(link)}'>{WebUtility.HtmlEncode(GetLinkText(procedureName, searchableIdentity))}</a>";
        }

        private string GetLinkText(string procedureName, string searchableIdentity)
        {
            // Examples: ("Claim", "42") gives "Claim:42", ("Claim", null) gives "Claim", and an
            // empty procedure name gives the default label even when an identity is given.
            if (string.IsNullOrEmpty(procedureName))
                return DefaultLinkText;

            var linkText = procedureName;
            if (!string.IsNullOrEmpty(searchableIdentity))
                linkText += $":{searchableIdentity}";

            return linkText;
        }

        public string AsRtf(string procedureName, string searchableIdentity)
        {
            // Only the visible text passes through RTF escaping; the link is inserted as it is.
            return string.Format(
                RtfFormat,
                link,
                GetRtfUnicodeEscapedString(GetLinkText(procedureName, searchableIdentity)));
        }

        public string AsText()
        {
            return link;
        }


        //http://stackoverflow.com/questions/1673855/how-can-i-utf-8-encode-a-string-to-insert-in-rtf-ansi
        private static string GetRtfUnicodeEscapedString(string s)
        {
            var sb = new StringBuilder();
            foreach (var c in s)
            {
                if (c == '\\' || c == '{' || c == '}')
                    sb.Append(@"\" + c);
                else if (c <= 0x7f)
                    sb.Append(c);
                else
                    sb.Append("\\u" + System.Convert.ToUInt32(c) + "?");
            }
            return sb.ToString();
        }
    }
}
