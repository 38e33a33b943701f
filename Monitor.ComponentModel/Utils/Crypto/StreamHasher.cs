/*
 * Hashes a stream with SHA-256 from its current position to the end and returns the digest as 64
 * uppercase hex characters without separators.
 */
using System;
using System.IO;
using System.Security.Cryptography;

namespace Monitor.ComponentModel.Utils.Crypto
{
    public class StreamHasher: IStreamHasher
    {
        public string SHA256(Stream stream)
        {
            using (SHA256 sha256 = System.Security.Cryptography.SHA256.Create())
            {
                return BitConverter.ToString(sha256.ComputeHash(stream)).Replace("-", string.Empty);
            }
        }
    }
}
