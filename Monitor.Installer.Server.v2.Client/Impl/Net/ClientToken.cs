namespace Monitor.Installer.Server.v2.Client.Impl.Net;

/// <summary>
/// The session token the server hands out once the client has authenticated.
/// </summary>
internal class ClientToken : IClientToken
{
    private string token = string.Empty;

    public string Current => token;

    public bool Valid => !string.IsNullOrEmpty(token);

    public void Set(string token)
    {
        this.token = token ?? string.Empty;
    }
}
