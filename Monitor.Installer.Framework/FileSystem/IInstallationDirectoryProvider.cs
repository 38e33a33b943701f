using Monitor.ComponentModel.Utils.FileSystem;

namespace Monitor.Installer.Framework.FileSystem
{
    /// <summary>
    /// Provides the current installation directory.
    /// </summary>
    public interface IInstallationDirectoryProvider
    {
        /// <summary>
        /// Gets the current installation directory.
        /// </summary>
        IDirectoryInfo Current { get; }
    }
}
