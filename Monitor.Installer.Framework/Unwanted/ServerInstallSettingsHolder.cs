/*
 * Groups the settings for a server install: service account settings, database path, database
 * engine settings and a service options override string.
 */
using System;
using System.Runtime.Serialization;

namespace Monitor.Installer.Framework.Unwanted
{
    [Serializable]
    [DataContract]
    public class ServerInstallSettingsHolder
    {
        [DataMember]
        public ServiceSettings ServiceSettings { get; set; }

        [DataMember]
        public string DatabasePath { get; set; }

        [DataMember]
        public DatabaseEngineSettings DatabaseSettings { get; set; }

        [DataMember]
        public string SQLAnywhereServiceOptionsOverride { get; set; }
    }
}
