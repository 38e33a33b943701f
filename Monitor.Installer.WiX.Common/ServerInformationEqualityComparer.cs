namespace Monitor.Installer.WiX.Common;

/// <summary>
/// Basically this considers two server instances "equal" if they have the same server address as it's not interesting to have the same server twice.
/// </summary>
public class ServerInformationEqualityComparer : IEqualityComparer<ServerInformation>
{
    /// <summary>
    /// Only Address counts; GetHashCode hashes the same field so equal servers share a hash.
    /// </summary>
    public bool Equals(ServerInformation x, ServerInformation y) => x.Address == y.Address;

    public int GetHashCode(ServerInformation instance) => instance.Address.GetHashCode();
}
