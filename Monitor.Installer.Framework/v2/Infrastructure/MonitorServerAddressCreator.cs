namespace Monitor.Installer.Framework.v2.Infrastructure;

public class MonitorServerAddressCreator : IMonitorServerAddressCreator
{
    public const int Port = 8001;

    /// <summary>
    ///     Note: Contains a slash at the end.
    /// </summary>
    public string Create(string address)
    {
        return $"https://{address}:{Port}/";
    }
}
