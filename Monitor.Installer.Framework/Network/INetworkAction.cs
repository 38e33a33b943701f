/*
 * Base for every request sent to the installation server. The constructor stamps the current local
 * time and signs the system id together with that timestamp using the caller's RSA key blob. The
 * receiver calls IsValid with its own key to recompute the signature and compare it.
 */
using System;
using System.Linq;
using System.Security.Cryptography;

namespace Monitor.Installer.Framework.Network
{
    [Serializable]
    public abstract class INetworkAction
    {
        public static readonly int ProtocolRevision = 3;

        public NetworkActionType Type { get; set; }

        public long SystemId { get; set; }

        public byte[] Checksum { get; set; }

        public DateTime Timestamp { get; set; }

        public INetworkAction(NetworkActionType type, long targetId, byte[] key)
        {
            Type = type;
            SystemId = targetId;
            Timestamp = DateTime.Now;
            // This must run after SystemId and Timestamp are set, because both feed the signature.
            Checksum = this.CalculateHash(key);
        }

        protected INetworkAction() { }

        private byte[] CalculateHash(byte[] key)
        {
            using (var transform = SHA1.Create())
            {
                using (var csp = new RSACryptoServiceProvider(1024))
                {
                    csp.ImportCspBlob(key);
                    var systemIdArray = BitConverter.GetBytes(SystemId);
                    var timestapArray = BitConverter.GetBytes(Timestamp.Ticks);
                    // The signed data is 16 bytes: SystemId, then the Timestamp ticks, each in the
                    // machine's byte order. Type and subclass fields are not included.
                    var dataToHash = systemIdArray.Concat(timestapArray).ToArray();

                    return csp.SignData(dataToHash, transform);
                }
            }
        }

        public bool IsValid(byte[] key)
        {
            // Recomputing works because RSA PKCS#1 v1.5 signing is deterministic. The key blob
            // must hold the private key, since signing needs it.
            return this.CalculateHash(key).SequenceEqual(Checksum);
        }
    }
}
