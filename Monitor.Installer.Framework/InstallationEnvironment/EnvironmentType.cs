using System;

namespace Monitor.Installer.Framework.InstallationEnvironment
{
    /// <summary>
    /// Defines the type of an environment.
    /// </summary>
    [Serializable]
    public enum EnvironmentType
    {
        /// <summary>
        /// Zero is Invalid, the default.
        /// </summary>
        Invalid = 0,
        Production = 1,
        Test = 2,
        Education = 3,
    }
}
