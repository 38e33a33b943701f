/*
 * Gives the directory reported by the directory scanner as the installation directory. Every read
 * of Current asks the scanner again and wraps its answer in a new adapter, so Current follows any
 * change the scanner reports between reads.
 */
using Monitor.ComponentModel.Utils.FileSystem;

namespace Monitor.Installer.Framework.FileSystem;

public class DefaultInstallationDirectoryProvider : IInstallationDirectoryProvider
{
    public IDirectoryInfo Current
    {
        get { return directoryInfoAdapterFactory.CreateInstance(directoryScanner.GetCurrentDirectory()); }
    }

    private readonly IDirectoryScanner directoryScanner;

    private readonly IDirectoryInfoAdapterFactory directoryInfoAdapterFactory;

    public DefaultInstallationDirectoryProvider(IDirectoryScanner directoryScanner, IDirectoryInfoAdapterFactory directoryInfoAdapterFactory)
    {
        this.directoryScanner = directoryScanner;
        this.directoryInfoAdapterFactory = directoryInfoAdapterFactory;
    }
}
