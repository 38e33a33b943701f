namespace Monitor.Installer.Framework.MQ
{
    /// <summary>
    /// Credentials for connecting to the message queue.
    /// </summary>
    public interface IMessageQueueCredentials
    {
        /// <summary>
        /// Host, user and password for the message queue.
        /// </summary>
        string HostName { get; }

        string UserName { get; }

        string Password { get; }
    }
}
