/*
 * Creates the installation folder as the install pipeline's first step, so later steps can write
 * into it; rollback leaves the folder in place.
 */
using Monitor.Installer.Framework.General;

using Monitor.Installer.Framework.v2.Pipelining;

namespace Monitor.Installer.WiX.Installer.BIServer.Steps.Install;

public class CreateInstallationFolderStep(IFileSystemAdapter fileSystemAdapter) : PipelineStepBase
{
    protected override StepCompletionStatus Execute()
    {
        fileSystemAdapter.CreateDirectory(Context.InstallationFolder);
        return StepCompletionStatus.Completed;
    }

    protected override void Rollback()
    {
    }
}
