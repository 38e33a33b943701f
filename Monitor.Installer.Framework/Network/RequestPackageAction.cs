/*
 * Signed request for one package by id; as in the checksum request, targetId is stored as SystemId
 * and signed.
 */
using System;

namespace Monitor.Installer.Framework.Network
{
    [Serializable]
    public class RequestPackageAction : INetworkAction
    {
        public long PackageId { get; set; }

        public RequestPackageAction(long targetId, long packageId, byte[] key)
            : base(NetworkActionType.RequestPackage, targetId, key)
        {
            PackageId = packageId;
        }
    }
}
