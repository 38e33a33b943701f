using System;

namespace Monitor.Installer.Framework.InstallationEnvironment
{
    /// <summary>
    /// Defines the status of an environment.
    /// </summary>
    [Serializable]
    public enum EnvironmentStatus
    {
        /// <summary>
        /// Values start at 1, so zero is not a named status.
        /// </summary>
        Initialized = 1,
        Uninitialized = 2,
    }
}
