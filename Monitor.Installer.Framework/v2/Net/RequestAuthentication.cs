/*
 * String fields of a signed request, which RequestAuthenticator checks against the local
 * certificate.
 */
namespace Monitor.Installer.Framework.v2.Net;

public struct RequestAuthentication
{
    public string SystemId { get; set; }
    public string PublicKey { get; set; }
    public string Timestamp { get; set; }
    public string Content { get; set; }
    public string Signature { get; set; }
}
