/*
 * Decides whether a request's authentication data is accepted.
 */
namespace Monitor.Installer.Framework.v2.Net;

public interface IRequestAuthenticator
{
    bool Ok(RequestAuthentication authentication);
}
