using System;

namespace Monitor.Installer.Framework.FileSystem
{
    /// <summary>
    /// Scopes the installation directory to a path.
    /// </summary>
    public interface IInstallationDirectoryScope
    {
        /// <summary>
        /// Enters a scope for the specified path; disposing the result leaves it.
        /// </summary>
        IDisposable Enter(string path);
    }
}
