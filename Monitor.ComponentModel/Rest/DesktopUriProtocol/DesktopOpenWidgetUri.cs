using System;
using Monitor.ComponentModel.Rest.DesktopUriBuilder;


namespace Monitor.ComponentModel.Rest.DesktopUriProtocol
{
    public class DesktopOpenWidgetUri
    {
        public static class QParam
        {
            public static readonly string WidgetId = "widgetid";
        }

        private readonly UriBuilder uriBuilder;

        public static DesktopOpenWidgetUri FromUri(Uri uri)
        {
            return new DesktopOpenWidgetUri(uri);
        }

        private DesktopOpenWidgetUri(Uri uri)
        {
            uriBuilder = new UriBuilder(uri);
        }

        public DesktopOpenWidgetUri()
        {
            uriBuilder = new UriBuilder("mond", "localhost").SetPathParam("desktop").SetPathParam("openwidget");
        }

        public string WidgetId
        {
            get
            {
                // A missing widgetid parameter throws InvalidOperationException rather than
                // returning null.
                if (uriBuilder.TryGetQueryParam(QParam.WidgetId, out var widgetId))
                    return widgetId;
                else
                    throw new InvalidOperationException("Uri is missing AppId.");
            }
            set
            {
                uriBuilder.SetQueryParam(QParam.WidgetId, value);
            }
        }

        public Uri Uri
        {
            get
            {
                return uriBuilder.Uri;
            }
        }
    }
}
