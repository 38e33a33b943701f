namespace Monitor.Installer.Framework.Network
{
    using System;

    /// <summary>
    /// An action that represents a sync network client
    /// </summary>
    [Serializable]
    public class SyncAction : INetworkAction
    {
        /// <summary>
        /// Gets or sets the environment that should sync.
        /// </summary>
        public long EnvironmentId { get; set; }

        /// <summary>
        /// Address the environment should sync against, taken as given with no validation or
        /// normalisation.
        /// </summary>
        public string ServerAddress { get; set; }

        /// <summary>
        /// Initializes a new instance of the class.
        /// </summary>
        /// <param name="targetId">The target identifier.</param>
        /// <param name="environmentId">The environment identifier.</param>
        /// <param name="serverAddress">The server address.</param>
        /// <param name="key">The key.</param>
        public SyncAction( long targetId, long environmentId, string serverAddress, byte[] key )
            : base( NetworkActionType.Sync, targetId, key )
        {
            // Both values are stored unchanged; the base constructor sets the action type to Sync
            // and keeps the target and key.
            this.EnvironmentId = environmentId;
            this.ServerAddress = serverAddress;
        }
    }
}
