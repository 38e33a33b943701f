using System;
using Monitor.ComponentModel.Rest.DesktopUriBuilder;

namespace Monitor.ComponentModel.Rest.DesktopUriProtocol
{
    /// <summary>
    /// Static factories for DesktopOpenAppUri links. Overloads that take no app id use
    /// GenericAppId.
    /// </summary>
    public class DesktopUriBuilder
    {
        public static string GenericAppId = "dfad77fe-d104-4604-ab8f-52ea6b879704";

        public static DesktopOpenAppUri GenerateDisplayUri(
            Type appType,
            Type displayType,
            OpenAction openAction)
        {
            // ToString("D") gives the lowercase hyphenated form
            // xxxxxxxx-xxxx-xxxx-xxxx-xxxxxxxxxxxx.
            return GenerateDisplayUri(
                appType.GUID.ToString("D"),
                displayType,
                openAction);
        }
         
        public static DesktopOpenAppUri GenerateDisplayUri(
            string appId,
            string displayId,
            OpenAction openAction)
        {
            // The display link is built first and then stored as the display query parameter of
            // the app link.
            var displayUri = ServerSideUriGenerator.GenerateDisplayUri(displayId);
            // appId is passed unchanged here. The private Type-based overload lowercases it.
            var appUri = GenerateAppUri(appId, openAction);
            appUri.DisplayUri = displayUri;
            return appUri;
        }

        public static DesktopOpenAppUri GenerateDisplayUri(
            Type displayType,
            OpenAction openAction)
        {
            return GenerateDisplayUri(
                GenericAppId,
                displayType,
                openAction);
        }

        public static DesktopOpenAppUri GenerateDisplayUri<TDisplay>(
            OpenAction openAction)
        {
            return GenerateDisplayUri(typeof(TDisplay), openAction);
        }

        public static DesktopOpenAppUri GenerateDisplayUri(
            string displayId,
            OpenAction openAction)
        {
            return GenerateDisplayUri(
                GenericAppId,
                displayId,
                openAction);
        }

        /// <summary>
        /// Given an application type generate a Uri for the application so the application is started. 
        /// </summary>
        /// <param name="appType"></param>
        /// <param name="openAction"></param>
        /// <returns></returns>
        public static DesktopOpenAppUri GenerateAppUri(
            Type appType,
            OpenAction openAction)
        {
            return GenerateAppUri(appType.GUID.ToString("D"), openAction);
        }

        /// <summary>
        /// Given an application Id (AppType.GUID.ToString("D") generate a Uri for the application so the application is started. 
        /// </summary>
        /// <param name="appId"></param>
        /// <param name="openAction"></param>
        /// <returns></returns>
        public static DesktopOpenAppUri GenerateAppUri(
            string appId,
            OpenAction openAction)
        {
            // Produces appid and openaction parameters only; DisplayUri stays unset and reads as
            // null.
            return new DesktopOpenAppUri
            {
                AppId = appId,
                OpenAction = openAction
            };
        }

        /// <summary>
        /// Given the Id of the application, which is taken from the app's type guid, open the app in a new instance.
        /// </summary>
        /// <param name="appId">This is the Type.Guid of the Application.</param>
        /// <returns></returns>
        public static DesktopOpenAppUri OpenAppUri(Guid appId)
        {
            // The same Guid string is used both as the app id and as the id given to the display
            // link generator.
            return new DesktopOpenAppUri
            {
                AppId = appId.ToString("D"),
                OpenAction = OpenAction.NewInstance,
                DisplayUri = ServerSideUriGenerator.GenerateDisplayUri(appId.ToString("D"))
            };
        }


        private static DesktopOpenAppUri GenerateDisplayUri(
            string appId,
            Type displayType,
            OpenAction openAction)
        {
            var displayUri = ServerSideUriGenerator.GenerateDisplayUri(displayType);
            // appId is lowercased here, unlike in the public string overload.
            var appUri = GenerateAppUri(appId.ToLower(), openAction);
            appUri.DisplayUri = displayUri;
            return appUri;
        }
    }
}
