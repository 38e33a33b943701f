namespace Monitor.Installer.Server.v2.Client;

/// <summary>
/// Defines a factory that creates <see cref="IErrorReportingClient"/> instances.
/// </summary>
public interface IErrorReportingClientFactory
{
    /// <summary>
    /// Creates a new instance of <see cref="IErrorReportingClient"/> using the current <see cref="ICertificateFilePathProvider"/>.
    /// </summary>
    /// <returns></returns>
    IErrorReportingClient Create();
}
