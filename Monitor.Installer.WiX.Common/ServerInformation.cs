namespace Monitor.Installer.WiX.Common;

/// <summary>
/// Plain pair of an environment id and a server address.
/// </summary>
public class ServerInformation
{
    public long EnvironmentId { get; set; }
    public string Address { get; set; }
}
