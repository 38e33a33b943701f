/*
 * Runs asynchronously against an installation context and a reporter, and yields an
 * IPipelineResult.
 */
using System.Threading.Tasks;
using Monitor.Installer.Framework.v2.Infrastructure;

namespace Monitor.Installer.Framework.v2.Pipelining;

public interface IPipeline
{
    Task<IPipelineResult> ExecuteAsync(IInstallationContext installationContext, IPipelineReporter pipelineReporter);
}
