/*
 * Async wrapper for one step whose execute call yields a full PipelineStepResult rather than a
 * bare status; rollback returns only a Task, and both calls take the step's own string reporter.
 */
using System.Threading.Tasks;
using Monitor.ComponentModel;
using Monitor.Installer.Framework.v2.Infrastructure;

namespace Monitor.Installer.Framework.v2.Pipelining;

public interface IPipelineStepInvoker
{
    Task<PipelineStepResult> ExecuteAsync(IPipelineStep step, IInstallationContext installationContext,
        IPipelineResult aggregateResults, IStringReporter stepReporter);

    Task RollbackAsync(IPipelineStep step, IInstallationContext installationContext, IPipelineResult aggregateResult,
        IStringReporter stepReporter);
}
