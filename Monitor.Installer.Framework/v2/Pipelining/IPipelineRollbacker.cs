/*
 * Rolls back a step array asynchronously, given the installation context, the accumulated pipeline
 * result and a reporter.
 */
using System.Threading.Tasks;
using Monitor.Installer.Framework.v2.Infrastructure;

namespace Monitor.Installer.Framework.v2.Pipelining
{
    public interface IPipelineRollbacker
    {
        Task RollbackAsync(IPipelineStep[] steps, IInstallationContext installationContext,
            IPipelineResult pipelineResult, IPipelineReporter pipelineReporter);
    }
}
