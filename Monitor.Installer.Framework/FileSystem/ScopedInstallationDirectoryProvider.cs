/*
 * Gives a path set through Enter as the installation directory. Enter captures the path in effect
 * when it is called. The scope's first action sets the new path and its second restores the
 * captured one, so nested scopes must unwind in reverse order.
 */
using Monitor.ComponentModel.ObjectModel;
using Monitor.ComponentModel.Utils.FileSystem;

namespace Monitor.Installer.Framework.FileSystem;

public class ScopedInstallationDirectoryProvider : IInstallationDirectoryProvider, IInstallationDirectoryScope
{
    private readonly IDirectoryInfoAdapterFactory directoryInfoAdapterFactory;

    private string path = default!;

    public IDirectoryInfo Current
    {
        get { return directoryInfoAdapterFactory.CreateInstance(path); }
    }

    public ScopedInstallationDirectoryProvider(IDirectoryInfoAdapterFactory directoryInfoAdapterFactory)
    {
        this.directoryInfoAdapterFactory = directoryInfoAdapterFactory;
    }

    public IDisposable Enter(string path)
    {
        string previousPath = this.path;

        return new ActionScopeLight(() => this.path = path, () => this.path = previousPath);
    }
}
