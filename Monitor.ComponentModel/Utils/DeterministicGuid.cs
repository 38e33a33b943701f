/*
 * Derives a name-based UUID from a namespace GUID and a name: version 3 hashes with MD5 and
 * version 5 with SHA-1. The same inputs always give the same Guid. The string overload hashes the
 * name's UTF-8 bytes.
 */
using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace Monitor.ComponentModel.Utils
{
    //https://stackoverflow.com/questions/60635109/is-there-any-built-in-way-to-generate-deterministic-guids/60635262#60635262
    public class DeterministicGuid
    {
        public static Guid Create(Guid namespaceId, string name, int version)
            => Create(namespaceId, Encoding.UTF8.GetBytes(name), version);

        public static Guid Create(Guid namespaceId, byte[] nameBytes, int version)
        {
            switch (version)
            {
                case 3:
                case 5:
                    byte[] namespaceBytes = namespaceId.ToByteArray();
                    // Guid.ToByteArray stores the first three fields little-endian; swapping puts
                    // them in network order before hashing.
                    SwapByteOrder(namespaceBytes);
                    byte[] data = namespaceBytes.Concat(nameBytes).ToArray();

                    HashAlgorithm hashAlgorithm = version == 3
                        ? (HashAlgorithm)MD5.Create()
                        : SHA1.Create();
                    byte[] hashed;
                    using (hashAlgorithm)
                    {
                        hashed = hashAlgorithm.ComputeHash(data);
                    }
                    byte[] guidBytes = new byte[16];
                    // Keeps the first 16 hash bytes; SHA-1's 20-byte digest loses its last four.
                    Array.Copy(hashed, 0, guidBytes, 0, 16);
                    // Sets the top nibble of byte 6 to the version and the top two bits of byte 8
                    // to binary 10, the RFC 4122 variant.
                    guidBytes[6] = (byte)((guidBytes[6] & 0x0F) | (version << 4));
                    guidBytes[8] = (byte)((guidBytes[8] & 0x3F) | 0x80);
                    // Swaps back because the Guid constructor reads those fields little-endian.
                    SwapByteOrder(guidBytes);
                    return new Guid(guidBytes);

                default:
                    throw new ArgumentOutOfRangeException("version", "version must be either 3 or 5.");
            }
        }

        /// <summary>
        /// Reverses bytes 0-3, 4-5 and 6-7 in place; applying it twice restores the array.
        /// </summary>
        internal static void SwapByteOrder(byte[] guid)
        {
            SwapBytes(guid, 0, 3);
            SwapBytes(guid, 1, 2);
            SwapBytes(guid, 4, 5);
            SwapBytes(guid, 6, 7);
        }

        private static void SwapBytes(byte[] guid, int left, int right)
        {
            byte temp = guid[left];
            guid[left] = guid[right];
            guid[right] = temp;
        }
    }
}
