/*
 * Binds the licence page to the shared installation context. FileName reads and writes the
 * context's LicensePath, and the page is valid only while that path is non-empty and names an
 * existing file.
 */
namespace Monitor.Installer.WiX.Common.ViewModels;

using Monitor.Installer.Framework.General;
using Monitor.Installer.Framework.v2.Infrastructure;

/// <summary>
/// The licence page: the chosen certificate file is the context's LicensePath.
/// </summary>
public class LicensePageViewModel<T> : InstallationPageViewModelBase<T> where T : IInstallationContext
{
    private readonly IFileSystemAdapter fileSystemAdapter;

    public LicensePageViewModel(T context, IFileSystemAdapter fileSystemAdapter)
        : base(context)
    {
        this.fileSystemAdapter = fileSystemAdapter;
    }

    public string FileName
    {
        get => Context.LicensePath;
        set
        {
            Context.LicensePath = value;
            OnPropertyChanged(() => FileName);
            OnPropertyChanged(() => IsValid);
        }
    }

    /// <summary>
    /// The file check runs again on each read, so a chosen file that has since vanished makes the
    /// page invalid the next time IsValid is read.
    /// </summary>
    public override bool IsValid => !string.IsNullOrEmpty(FileName) && fileSystemAdapter.FileExists(FileName);
}
