/*
 * Concrete verifier that uses the inherited RSA and SHA-256 check unchanged.
 */
namespace Monitor.ComponentModel.Utils.Crypto
{
    public class DefaultSignatureVerifier: SignatureVerifierBase
    {
    }
}
