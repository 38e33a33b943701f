/*
 * Creates the installation folder named in the context as the first pipeline step. Its rollback is
 * empty, so this step never removes the folder.
 */
using Monitor.ComponentModel.Utils.FileSystem;
using Monitor.Installer.Framework.v2.Pipelining;

namespace Monitor.Installer.WiX.Installer.FrontendServer.Steps.Install;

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
