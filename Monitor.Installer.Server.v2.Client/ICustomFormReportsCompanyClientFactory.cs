namespace Monitor.Installer.Server.v2.Client;

/// <summary>
/// Defines a factory for <see cref="ICustomFormReportsCompanyClient"/>.
/// </summary>
public interface ICustomFormReportsCompanyClientFactory
{
    /// <summary>
    /// Creates a new instance of <see cref="ICustomFormReportsCompanyClient"/>.
    /// </summary>
    /// <returns></returns>
    ICustomFormReportsCompanyClient Create();
}
