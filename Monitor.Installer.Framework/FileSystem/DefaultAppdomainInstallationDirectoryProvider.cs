/*
 * Gives the application domain's base directory as the installation directory. Every read of
 * Current creates a new directory adapter, so the result is never cached.
 */
using Monitor.ComponentModel.Utils.FileSystem;

namespace Monitor.Installer.Framework.FileSystem;

public class DefaultAppdomainInstallationDirectoryProvider : IInstallationDirectoryProvider
{
    public IDirectoryInfo Current
    {
        get { return directoryInfoAdapterFactory.CreateInstance(AppDomain.CurrentDomain.BaseDirectory); }
    }

    private readonly IDirectoryInfoAdapterFactory directoryInfoAdapterFactory;

    public DefaultAppdomainInstallationDirectoryProvider(IDirectoryInfoAdapterFactory directoryInfoAdapterFactory)
    {
        this.directoryInfoAdapterFactory = directoryInfoAdapterFactory;
    }
}
