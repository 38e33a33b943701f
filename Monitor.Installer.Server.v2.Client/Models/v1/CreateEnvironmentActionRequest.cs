using Monitor.Installer.Framework.InstallationEnvironment;

namespace Monitor.Installer.Server.v2.Client.Models.v1;

/// <summary>
/// Body of the request that creates an environment; the server answers with the new environment's id.
/// </summary>
public class CreateEnvironmentActionRequest
{
    public string CreatedBy { get; set; }

    public EnvironmentType Type { get; set; }
}
