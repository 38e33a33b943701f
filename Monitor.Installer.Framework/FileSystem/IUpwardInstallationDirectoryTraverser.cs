using Monitor.ComponentModel.Utils.FileSystem;

namespace Monitor.Installer.Framework.FileSystem
{
    /// <summary>
    /// Locates files by traversing the installation directory structure upwards.
    /// </summary>
    public interface IUpwardInstallationDirectoryTraverser
    {
        /// <summary>
        /// Locates the directory containing the specified file, or null if none is found.
        /// </summary>
        IDirectoryInfo LocateByFileName(string fileName);
    }
}
