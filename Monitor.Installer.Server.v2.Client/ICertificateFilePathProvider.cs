namespace Monitor.Installer.Server.v2.Client;

/// <summary>
/// Defines an object that gives the current certificate file path.
/// </summary>
public interface ICertificateFilePathProvider
{
    /// <summary>
    /// Gets the current certificate file path.
    /// </summary>
    string Current { get; }
}
