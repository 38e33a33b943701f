using System;
using System.Collections.Generic;
using System.Linq;
using Monitor.ComponentModel.Rest.DesktopUriBuilder;

namespace Monitor.ComponentModel.Rest.DesktopUriProtocol
{
    public class DesktopOpenAppUri
    {
        /// Used for parsing an incomming Uri.
        // mond://localhost/desktop/openapp?AppId=67EF685A-3A05-44f8-BE87-9E1DE7FEE819&Display=65A7D767-093E-4C14-9B93-0852F56E97AE
        // else the Uri should be compatible with DesktopSingleAppDisplayQuery.AppIdQThisDisplayUriQ
        public static class QParam
        {
            /// <summary>
            /// These are the query keys written into links. Renaming one stops links that were
            /// already produced from being read back.
            /// </summary>
            public static string AppId = "appid";
            public static string DisplayUri = "display";
            public static string OpenAction = "openaction";
            public static string SingleRecordEntity = "entity";
            public static string SearchFormHref = "searchform";
            public static string InteractiveAction = "iaction";

        }

        /// UriBuilder stuff

        private readonly UriBuilder uriBuilder;

        /// <summary>
        /// OpenAction's getter does a reverse lookup by value, so each string here must stay
        /// unique. An enum value missing from this map throws KeyNotFoundException in the setter
        /// and in OpenActionToString.
        /// </summary>
        private readonly static Dictionary<OpenAction, string> s_openActions = new Dictionary<OpenAction, string>()
        {
            { OpenAction.NewInstance, "newinstance"},
            { OpenAction.Current, "current"},
            { OpenAction.CloseApp, "closeapp"}
        };

        /// <summary>
        /// Only Load has text. InteractiveAction.None is absent, so setting None throws
        /// KeyNotFoundException; the getter returns None only when the key is missing.
        /// </summary>
        private readonly static Dictionary<InteractiveAction, string> s_interactiveActions = new Dictionary<InteractiveAction, string>
        {
            { InteractiveAction.Load, "load" }
        };


        public static string OpenActionToString(OpenAction openAction)
        {
            return s_openActions[openAction];
        }

        private DesktopOpenAppUri(Uri uri)
        {
            uriBuilder = new UriBuilder(uri);
        }

        public DesktopOpenAppUri()
        {
            uriBuilder = new UriBuilder("mond", "localhost").SetPathParam("desktop").SetPathParam("openapp");
        }

        public static DesktopOpenAppUri FromUri(Uri uri)
        {
            return new DesktopOpenAppUri(uri);
        }

        public static DesktopOpenAppUri FromString(string uri)
        {
            return FromUri(new UriBuilder(uri).Uri);
        }

        public string AppId
        {
            get
            {
                // Throws when absent, unlike DisplayUri and the href properties, which return
                // null. Check HasAppId first.
                if (uriBuilder.TryGetQueryParam(QParam.AppId, out var appid))
                    return appid;
                else
                    throw new InvalidOperationException("Uri is missing AppId.");
            }
            set
            {
                uriBuilder.SetQueryParam(QParam.AppId, value);
            }
        }

        public bool HasAppId
        {
            get
            {
                return uriBuilder.TryGetQueryParam(QParam.AppId, out var _);
            }
        }

        public OpenAction OpenAction
        {
            get
            {
                if (uriBuilder.TryGetQueryParam(QParam.OpenAction, out var openActionStr))
                {
                    // The match is exact and case-sensitive. Text with no entry in the map makes
                    // First throw InvalidOperationException.
                    return s_openActions.First(oa => oa.Value == openActionStr).Key;
                }
                throw new InvalidOperationException("Uri is missing OpenAction.");
            }
            set
            {
                uriBuilder.SetQueryParam(QParam.OpenAction, s_openActions[value]);
            }
        }


        /// <summary>
        /// This the local version of 'display'. When a desktop app is in Single Display Mode the uri has one of two forms:
        /// mond://localhost/desktop/openapp?appid=custclaimsapp&display=this  
        ///     You have to get the display uri from the running app. This is what the DesktopSingleAppDisplayQuery
        ///     does. The DesktopSingleAppDisplayQuery also check if the running app supports the display given in 
        ///     URI. It is not so easy to check if 'this' is supported even though it may be. It does not know it. 
        /// If you have been retuned an DesktopSingleAppDisplayQueryResult from DesktopSingleAppDisplayQuery. 
        /// Then given the fact that you called it in the first place, you would like to navigate to it. You create an DesktopOpenAppView
        /// and Navigate given the result:
        /// mond://localhost/desktop/openapp?appid=custclaimsapp&display=mond://localhost/{displayguid}
        /// </summary>
        public string DisplayUri
        {
            get
            {
                // A missing display returns null. The value can be the literal "this" or a full
                // display link, as in the summary above.
                if (uriBuilder.TryGetQueryParam(QParam.DisplayUri, out var displayuri))
                    return displayuri;
                else
                    return null;
            }
            set
            {
                uriBuilder.SetQueryParam(QParam.DisplayUri, value);
            }
        }


        /// <summary>
        /// Stored under the "entity" key, not a key named after the property.
        /// </summary>
        public string SingleRecordHref
        {
            get
            {
                if (uriBuilder.TryGetQueryParam(QParam.SingleRecordEntity, out var setSingleRecordEntity))
                    return setSingleRecordEntity;
                else
                    return null;
            }
            set
            {
                uriBuilder.SetQueryParam(QParam.SingleRecordEntity, value);
            }
        }


        public string SearchFormHref
        {
            get
            {
                if (uriBuilder.TryGetQueryParam(QParam.SearchFormHref, out var searchFormHref))
                    return searchFormHref;
                else
                    return null;
            }
            set
            {
                uriBuilder.SetQueryParam(QParam.SearchFormHref, value);
            }
        }

        /// <summary>
        /// Writes keys that have no dedicated property. TryGet is its counterpart and returns null
        /// when the key is absent.
        /// </summary>
        public void SetQueryParam(string qParam, string val)
        {
            uriBuilder.SetQueryParam(qParam, val);
        }

        public string TryGet(string qParamName)
        {
            if (uriBuilder.TryGetQueryParam(qParamName, out var val))
                return val;
            return null;
        }

        public Uri Uri
        {
            get
            {
                // Built from the current builder state, so each read includes every parameter set
                // up to that point.
                return uriBuilder.Uri;
            }
        }

        public InteractiveAction InteractiveAction
        {
            get
            {
                // A missing iaction gives None. Text that is present but not in the map throws
                // InvalidOperationException from First.
                if (uriBuilder.TryGetQueryParam(QParam.InteractiveAction, out var interactiveActionText))
                    return s_interactiveActions.First(kvp => kvp.Value == interactiveActionText).Key;
                else
                    return InteractiveAction.None;
            }
            set
            {
                uriBuilder.SetQueryParam(QParam.InteractiveAction, s_interactiveActions[value]);
            }
        }
    }
}
