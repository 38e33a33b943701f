namespace Monitor.Installer.Server.v2.Client.Impl.Net;

/// <summary>
/// A token that is unique per session.
/// </summary>
internal interface IClientToken
{
    /// <summary>
    /// Gets the current token value, or empty when invalid.
    /// </summary>
    string Current { get; }

    /// <summary>
    /// Gets whether or not the token is valid.
    /// </summary>
    bool Valid { get; }

    /// <summary>
    /// Sets the current value of the authentication token.
    /// </summary>
    /// <param name="token"></param>
    void Set(string token);
}
