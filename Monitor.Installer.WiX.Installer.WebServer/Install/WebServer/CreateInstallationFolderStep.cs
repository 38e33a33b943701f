/*
 * First install step. It creates the installation folder and deletes it on rollback.
 */
using Monitor.Installer.Framework.General;
using Monitor.Installer.Framework.v2.Pipelining;

namespace Monitor.Installer.WiX.Installer.WebServer.Steps.Install.WebServer;

internal class CreateInstallationFolderStep : PipelineStepBase
{
    private readonly IFileSystemAdapter fileSystemAdapter;

    public CreateInstallationFolderStep(IFileSystemAdapter fileSystemAdapter)
    {
        this.fileSystemAdapter = fileSystemAdapter;
    }
    
    protected override StepCompletionStatus Execute()
    {
        fileSystemAdapter.CreateDirectory(Context.InstallationFolder);
        return StepCompletionStatus.Completed;
    }

    protected override void Rollback()
    {
        // Execute does not record whether the folder already existed, so rollback deletes it
        // either way.
        fileSystemAdapter.DeleteDirectory(Context.InstallationFolder, true);
    }
}
