/*
 * Holds the server wizard's choices, adding the environment selection, service settings and
 * database settings to the base InstallationContext. The DataMember properties are the ones marked
 * for data-contract serialization.
 */
using System;
using System.IO;
using System.Runtime.Serialization;

using Monitor.Installer.Framework.InstallationEnvironment;
using Monitor.Installer.Framework.Unwanted;
using Monitor.Installer.WiX.Common;

namespace Monitor.Installer.WiX.Installer.Server
{
    public class ServerInstallationContext : InstallationContext
    {
        [DataMember]
        public EnvironmentInformation SelectedEnvironment { get; set; }

        [DataMember]
        public EnvironmentType SelectedEnvironmentType { get; set; }

        [DataMember]
        public EnvironmentSelectionPolicy EnvironmentSelectionPolicy { get; set; }

        [DataMember]
        public ServiceSettings ServiceSettings { get; set; }

        [DataMember]
        public DatabaseEngineSettings DatabaseSettings { get; set; }

        public override long EnvironmentId
        {
            // Falls back to 0 when SelectedEnvironment is null.
            get { return this.SelectedEnvironment?.Id ?? 0; }
        }

        protected override string GetSuggestedDefaultInstallationFolder()
        {
            // The suggested folder sits under the Program Files folder that Environment reports
            // for the running process.
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ProgramFiles), "Contoso Software");
        }
    }
}
