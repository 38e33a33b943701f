namespace Monitor.Installer.Server.v2.Client;

/// <summary>
/// Defines a factory for <see cref="ICustomReportsCompanyClient"/>.
/// </summary>
public interface ICustomReportsCompanyClientFactory
{
    /// <summary>
    /// Creates a new instance of <see cref="ICustomReportsCompanyClient"/>.
    /// </summary>
    /// <returns></returns>
    ICustomReportsCompanyClient Create();
}
