/*
 * Checks an RSA signature over data hashed with SHA-256, using a public key supplied as a CSP key
 * blob; any failure reports false.
 */
using System.Security.Cryptography;

namespace Monitor.ComponentModel.Utils.Crypto
{
    public abstract class SignatureVerifierBase: ISignatureVerifier
    {
        public virtual bool VerifySignature(byte[] originalData, byte[] signedData, byte[] publicKey)
        {
            try
            {
                using (var csp = new RSACryptoServiceProvider(1024))
                {
                    using (SHA256 hashAlgorithm = SHA256.Create())
                    {
                        csp.ImportCspBlob(publicKey);
                        return csp.VerifyData(originalData, hashAlgorithm, signedData);
                    }
                }
            }
            catch
            {
                // Any exception, such as a malformed key blob, counts as a failed check rather
                // than reaching the caller.
                return false;
            }
        }
    }
}
