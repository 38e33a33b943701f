using Monitor.Installer.Framework.General;
using Monitor.Installer.Framework.v2.Pipelining;

namespace Monitor.Installer.WiX.Installer.WebServer.Steps.Uninstall.WebServer;

/// <summary>
/// Deletes the installation folder with everything in it, the package, configuration and licence.
/// </summary>
public class DeleteDirectoryStep : PipelineStepBase
{
    private readonly IFileSystemAdapter fileSystemAdapter;

    public DeleteDirectoryStep(IFileSystemAdapter fileSystemAdapter)
    {
        this.fileSystemAdapter = fileSystemAdapter;
    }

    protected override StepCompletionStatus Execute()
    {
        fileSystemAdapter.DeleteDirectory(Context.InstallationFolder, true);
        return StepCompletionStatus.Completed;
    }

    protected override void Rollback()
    {
    }
}
