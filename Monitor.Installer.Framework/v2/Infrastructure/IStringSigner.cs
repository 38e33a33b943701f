namespace Monitor.Installer.Framework.v2.Infrastructure;

/// <summary>
/// An interface to hide cyptographic details behind.
/// </summary>
public interface IStringSigner
{
    /// <summary>
    /// Uses the private key to sign the string to create a signature,
    /// which others can use the public key to verify.
    /// </summary>
    /// <seealso href="https://crypto.stackexchange.com/a/5250"/>
    string Sign(byte[] key, string request);
}
