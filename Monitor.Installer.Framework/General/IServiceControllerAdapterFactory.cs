namespace Monitor.Installer.Framework.General
{
    /// <summary>
    /// Factory for creating service controller adapters.
    /// </summary>
    public interface IServiceControllerAdapterFactory
    {
        /// <summary>
        /// Targets the service on the local machine.
        /// </summary>
        IServiceControllerAdapter Create(string serviceName);

        /// <summary>
        /// machineName selects a remote machine.
        /// </summary>
        IServiceControllerAdapter Create(string serviceName, string machineName);
    }
}
