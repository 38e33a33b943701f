/*
 * Runs or rolls back a single step on a thread-pool thread while a directory scope for the
 * installation folder stays open. Steps whose recorded or inherited status is NoAction are
 * skipped.
 */
using System.Threading.Tasks;
using Monitor.Installer.Framework.FileSystem;
using Monitor.Installer.Framework.v2.Infrastructure;

namespace Monitor.Installer.Framework.v2.Pipelining
{
  public class PipelineStepExecutor : IPipelineStepExecutor
  {
    private readonly IInstallationDirectoryScope installationDirectoryScope;

    public PipelineStepExecutor(IInstallationDirectoryScope installationDirectoryScope)
    {
      this.installationDirectoryScope = installationDirectoryScope;
    }

    public async Task<StepCompletionStatus> ExecuteAsync(IPipelineStep step, IInstallationContext installationContext,
      IPipelineResult results, Monitor.ComponentModel.IStringReporter stepReporter)
    {
      // A step with this skip mode that follows a NoAction step reports NoAction without running,
      // so each such step in a row inherits it. The first step never skips, because it has no
      // previous result.
      if (step.SkipMode == StepSkipMode.IfPreviousSetupStatusIsNoAction && results.PreviousStepResult != null && results.PreviousStepResult.Status == StepCompletionStatus.NoAction)
        return StepCompletionStatus.NoAction;
      
      using (installationDirectoryScope.Enter(installationContext.InstallationFolder))
        return await Task.Run(() => step.Execute(installationContext, results, stepReporter));
    }

    public async Task RollbackAsync(IPipelineStep step, IInstallationContext installationContext, IPipelineResult results,
      Monitor.ComponentModel.IStringReporter stepReporter)
    {
      var stepResult = results.GetStepResultByType(step.GetType());
      // Steps that reported NoAction, including skipped ones, have nothing to undo. The lookup
      // goes by step type, so the first result of that type is used.
      if (stepResult.Status == StepCompletionStatus.NoAction) return;

      using (installationDirectoryScope.Enter(installationContext.InstallationFolder))
        await Task.Run(() => step.Rollback(installationContext, results, stepReporter));
    }
  }
}
