/*
 * Holds the client wizard's choices: known servers, the selected server, a typed address and
 * whether automatic discovery is used. These are marked as data members for serialization
 * alongside the base context. EnvironmentId is derived from the selected server and is 0 when none
 * is selected. The discovery service is not a data member, and only this assembly can set it.
 */
using Monitor.Installer.Framework.Network;
using Monitor.Installer.WiX.Common;
using System;
using System.IO;
using System.Runtime.Serialization;

namespace Monitor.Installer.WiX.Installer.Client
{
    public class ClientInstallationContext : InstallationContext
    {
        [DataMember]
        public ServerInformation[] Servers { get; set; }

        [DataMember]
        public ServerInformation SelectedServer { get; set; }

        [DataMember]
        public string ServerAddress { get; set; }

        [DataMember]
        public bool UseAutomaticDiscovery { get; set; }

        public override long EnvironmentId { get { return SelectedServer == null ? 0L : SelectedServer.EnvironmentId; } }

        public IServerAutoDiscoveryService AutoDiscoveryService { get; internal set; }

        public ClientInstallationContext()
        {
            ServerAddress = string.Empty;
        }

        protected override string GetSuggestedDefaultInstallationFolder()
        {
            // For example, this resolves to the user's local application data folder with "Example
            // Software Vendor" appended, not a machine-wide location.
            return Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "Example Software Vendor");
        }
    }
}
