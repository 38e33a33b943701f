/*
 * Runs a step array asynchronously, writing into a result object the caller supplies, under the
 * given abort mode.
 */
using System.Threading.Tasks;
using Monitor.Installer.Framework.v2.Infrastructure;

namespace Monitor.Installer.Framework.v2.Pipelining;

public interface IPipelineExecutor
{
    Task ExecuteAsync(IPipelineStep[] steps, IInstallationContext installationContext, IPipelineResult result,
        IPipelineReporter pipelineReporter, PipelineAbortMode abortMode);
}
