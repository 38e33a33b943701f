namespace Monitor.Installer.Framework.v2.Net;

public interface IRequestAuthenticator
{
    bool Ok(RequestAuthentication authentication);
}
