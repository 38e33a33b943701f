/*
 * Network action recording a package state change in an environment. The five-argument constructor
 * builds a MarkAsInstalled action that also stores the installing user's name. The four-argument
 * constructor builds a MarkAsDeleted action and leaves InstalledBy null. Neither constructor sets
 * CompanyId, so it stays null unless assigned afterwards.
 */
namespace Monitor.Installer.Framework.Network
{
    using System;

    [Serializable]
    public class StateChangeAction : INetworkAction
    {
        public long PackageId { get; set; }
        public string InstalledBy { get; set; }
        public long EnvironmentId { get; set; }

        public long? CompanyId { get; set; }

        public StateChangeAction( long targetId, long environmentId, long packageId, string username, byte[] key )
            : base( NetworkActionType.MarkAsInstalled, targetId, key )
        {
            this.PackageId = packageId;
            this.InstalledBy = username;
            this.EnvironmentId = environmentId;
        }

        public StateChangeAction( long targetId, long environmentId, long packageId, byte[] key )
            : base( NetworkActionType.MarkAsDeleted, targetId, key )
        {
            this.PackageId = packageId;
            this.EnvironmentId = environmentId;
        }
    }
}
