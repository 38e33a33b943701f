namespace Monitor.Installer.Framework.General
{
    /// <summary>
    /// Terminates processes by name.
    /// </summary>
    public interface IProcessTerminator
    {
        /// <summary>
        /// Takes a process name rather than an id.
        /// </summary>
        void Terminate(string processName);
    }
}
