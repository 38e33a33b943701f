/*
 * Signed request naming a package by id; the target id becomes the base SystemId, which the
 * signature covers.
 */
using System;

namespace Monitor.Installer.Framework.Network
{
    [Serializable]
    public class RequestChecksumAction : INetworkAction
    {
        public long PackageId { get; set; }

        public RequestChecksumAction(long targetId, long packageId, byte[] key)
            : base(NetworkActionType.RequestChecksum, targetId, key)
        {
            PackageId = packageId;
        }
    }
}
