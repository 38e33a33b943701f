namespace Monitor.Installer.Server.v2.Client;

/// <summary>
/// Defines a service that returns the URL to the installer server.
/// </summary>
public interface IInstallerServerUrlProvider
{
    /// <summary>
    /// Gets the URL to the installer server.
    /// </summary>
    string Current { get; }
}
