/*
 * Locates a directory by file name, searching upward from the current installation directory and
 * leaving the walk itself to the general upward traverser. The starting point is read from the
 * provider on each call, so a scoped provider changes where the search begins.
 */
using Monitor.ComponentModel.Utils.FileSystem;

namespace Monitor.Installer.Framework.FileSystem;

public class UpwardInstallationDirectoryTraverser : IUpwardInstallationDirectoryTraverser
{
    private readonly IInstallationDirectoryProvider installationDirectoryProvider;
    private readonly IUpwardDirectoryTraverser upwardDirectoryTraverser;

    public UpwardInstallationDirectoryTraverser(IInstallationDirectoryProvider installationDirectoryProvider, IUpwardDirectoryTraverser upwardDirectoryTraverser)
    {
        this.installationDirectoryProvider = installationDirectoryProvider;
        this.upwardDirectoryTraverser = upwardDirectoryTraverser;
    }

    public IDirectoryInfo LocateByFileName(string fileName)
    {
        return upwardDirectoryTraverser.LocateByFileName(installationDirectoryProvider.Current.FullName, fileName);
    }
}
