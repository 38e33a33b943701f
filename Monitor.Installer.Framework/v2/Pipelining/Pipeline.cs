/*
 * Runs a fixed array of steps against an installation context and returns the collected step
 * results. A fresh result is created over the pipeline's data dictionary and progress is reset to
 * zero. The executor then runs the steps, and the rollbacker undoes them when any step ended in
 * Error.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Monitor.Installer.Framework.v2.Infrastructure;

namespace Monitor.Installer.Framework.v2.Pipelining
{
  public class Pipeline : IPipeline
  {
    public IPipelineResultFactory PipelineResultFactory { get; }
    public IPipelineExecutor PipelineExecutor { get; }
    public IPipelineRollbacker PipelineRollbacker { get; }
    public IDictionary<string, object> Data { get; }
    public IPipelineStep[] Steps { get; }
    public PipelineAbortMode AbortMode { get; }

    public Pipeline(IPipelineResultFactory pipelineResultFactory, IPipelineExecutor pipelineExecutor,
      IPipelineRollbacker pipelineRollbacker, IDictionary<string, object> data, IPipelineStep[] steps,
      PipelineAbortMode abortMode)
    {
      PipelineResultFactory = pipelineResultFactory;
      PipelineExecutor = pipelineExecutor;
      PipelineRollbacker = pipelineRollbacker;
      Data = data;
      Steps = steps;
      AbortMode = abortMode;
    }

    public async Task<IPipelineResult> ExecuteAsync(IInstallationContext installationContext, IPipelineReporter pipelineReporter)
    {
      var results = PipelineResultFactory.Create(Data);
      pipelineReporter.ReportProgress(0);
      await PipelineExecutor.ExecuteAsync(Steps, installationContext, results, pipelineReporter, AbortMode);
      // Rollback runs for any error whatever the abort mode, and covers only the steps that have a
      // recorded result.
      if (results.HasErrors) await PipelineRollbacker.RollbackAsync(Steps, installationContext, results, pipelineReporter);
      return results;
    }
  }
}
