/*
 * Data contract for database engine configuration: engine type, data source, whether installation
 * uses integrated login, a Login for each role, and number-to-name mappings. Passwords inside each
 * Login are held DPAPI-protected.
 */
using System;
using System.Runtime.Serialization;

namespace Monitor.Installer.Framework.Unwanted
{
    [Serializable]
    [DataContract]
    public class DatabaseEngineSettings
    {
        [DataMember]
        public int EngineType { get; set; }

        [DataMember]
        public string Datasource { get; set; }

        [DataMember]
        public bool InstallWithIntegratedLogin { get; set; }

        [DataMember]
        public Login InstallLogin { get; set; }

        [DataMember]
        public Login Controller { get; set; }

        [DataMember]
        public Login Admin { get; set; }

        [DataMember]
        public Login Application { get; set; }

        [DataMember]
        public Login Extensions { get; set; }

        [DataMember]
        public DatabaseMapping[] Mappings { get; set; }
    }
}
