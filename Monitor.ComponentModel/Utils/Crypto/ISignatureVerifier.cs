/*
 * Checks signed bytes against the original bytes with a public key, returning true or false.
 */
namespace Monitor.ComponentModel.Utils.Crypto
{
    public interface ISignatureVerifier
    {
        bool VerifySignature(byte[] originalData, byte[] signedData, byte[] publicKey);
    }
}
