/*
 * Binds the page's Path to the shared context's InstallationFolder. FolderExists asks the file
 * system adapter on every read, and FolderWillBeCreated is its negation. Setting Path writes the
 * context first, then raises change notices for Path and each derived property so that bindings
 * re-read them.
 */
namespace Monitor.Installer.WiX.Common.ViewModels;

using Monitor.Installer.Framework.General;
using Monitor.Installer.Framework.v2.Infrastructure;

/// <summary>
/// The installation folder page: the path is the context's InstallationFolder.
/// </summary>
public abstract class InstallationDirectoryPageViewModelBase<T> : InstallationPageViewModelBase<T> where T : IInstallationContext
{
    private readonly IFileSystemAdapter fileSystemAdapter;

    protected InstallationDirectoryPageViewModelBase(T context, IFileSystemAdapter fileSystemAdapter)
        : base(context)
    {
        this.fileSystemAdapter = fileSystemAdapter;
    }

    public string Path
    {
        get => Context.InstallationFolder;
        set
        {
            Context.InstallationFolder = value;
            OnPropertyChanged(() => Path);
            OnPropertyChanged(() => FolderExists);
            OnPropertyChanged(() => FolderWillBeCreated);
            OnPropertyChanged(() => IsValid);
        }
    }

    public bool FolderExists => fileSystemAdapter.DirectoryExists(Path);

    public bool FolderWillBeCreated => !FolderExists;

    /// <summary>
    /// Only a blank path is invalid, and a folder that does not exist yet still passes.
    /// </summary>
    public override bool IsValid => !string.IsNullOrWhiteSpace(Path);
}
