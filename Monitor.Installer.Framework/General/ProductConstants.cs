/*
 * Holds the fixed directory names, Windows service names, numeric product ids and app id strings
 * of the installable products, all as constants; because C# copies const values into the code that
 * uses them at compile time, changing one here takes effect in other assemblies only after they
 * are rebuilt.
 */
namespace Monitor.Installer.Framework.General
{
    /// <summary>
    /// Contains constant names and identifiers of the installable products.
    /// </summary>
    public static class ProductConstants
    {
        public const string BIProductDirectoryName = "MONITOR BI Server";
        public const string BIServerUpdaterDirectoryName = "MONITOR BI Server Updater";
        public const string FrontendServerDirectoryName = "MONITOR Frontend Server";
        public const string FrontendServerUpdaterDirectoryName = "MONITOR Frontend Server Updater";
        public const string WebServerDirectoryName = "MONITOR Web Server";
        public const string WebServerUpdaterDirectoryName = "MONITOR Web Server Updater";
        public const string WebServerServiceName = "MonitorWebServer";
        public const string G5ServerServiceName = "Monitor.Server.Service";
        public const string ProductUpdaterServiceName = "MonitorUpdaterService";
        /// <summary>
        /// Same text as BIProductDirectoryName, so the BI server uses one string for both its
        /// folder and its service, while the frontend server's service names drop the spaces found
        /// in its folder names.
        /// </summary>
        public const string BIServerServiceName = "MONITOR BI Server";
        public const string BIServerUpdaterServiceName = "MONITOR BI Server Updater";
        public const string FrontendServerServiceName = "MonitorFrontendServer";
        public const string FrontendServerUpdaterServiceName = "MonitorFrontendServerUpdater";
        /// <summary>
        /// Equal to WebServerUpdaterDirectoryName, whereas WebServerServiceName differs from
        /// WebServerDirectoryName.
        /// </summary>
        public const string WebServerUpdaterServiceName = "MONITOR Web Server Updater";
        public const int FrontendServerProductId = 34;
        public const int BIServerProductIdentifier = 33;
        public const string WebServerAppId = "<WEB_SERVER_APP_ID>";
        public const string UpdaterAppId = "<UPDATER_APP_ID>";
        public const string BIServerAppId = "<BI_SERVER_APP_ID>";
        public const string FrontendServerAppId = "<FRONTEND_SERVER_APP_ID>";
    }
}
