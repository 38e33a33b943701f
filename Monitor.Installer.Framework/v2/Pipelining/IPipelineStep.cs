/*
 * A unit of pipeline work: Execute returns Completed, NoAction or Error, Rollback is its undo
 * counterpart, and SkipMode governs skipping; both calls receive the shared aggregate result and a
 * string reporter.
 */
using Monitor.ComponentModel;
using Monitor.Installer.Framework.v2.Infrastructure;

namespace Monitor.Installer.Framework.v2.Pipelining
{
    public interface IPipelineStep
    {
        StepSkipMode SkipMode { get; }
        StepCompletionStatus Execute(IInstallationContext installationContext,
            IPipelineResult aggregateResults, IStringReporter stepReporter);

        void Rollback(IInstallationContext installationContext, IPipelineResult aggregateResults,
            IStringReporter stepReporter);
    }
}
