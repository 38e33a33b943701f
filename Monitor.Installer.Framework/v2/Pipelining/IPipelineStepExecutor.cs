/*
 * Runs or rolls back one step asynchronously and returns the step's bare StepCompletionStatus,
 * whereas IPipelineStepInvoker returns a PipelineStepResult.
 */
using System.Threading.Tasks;
using Monitor.ComponentModel;
using Monitor.Installer.Framework.v2.Infrastructure;

namespace Monitor.Installer.Framework.v2.Pipelining;

public interface IPipelineStepExecutor
{
    Task<StepCompletionStatus> ExecuteAsync(IPipelineStep step, IInstallationContext installationContext,
        IPipelineResult results, IStringReporter stepReporter);

    Task RollbackAsync(IPipelineStep step, IInstallationContext installationContext, IPipelineResult results,
        IStringReporter stepReporter);
}
