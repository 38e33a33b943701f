namespace Monitor.Installer.Server.v2.Client.Models.v1;

/// <summary>
/// Body of the request that marks a package as installed on, or removed from, an environment.
/// </summary>
public class StateChangeActionRequest
{
    public long EnvironmentId { get; set; }

    public string InstalledBy { get; set; }

    public bool IsInstall { get; set; }

    public long PackageId { get; set; }
}
