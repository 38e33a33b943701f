/*
 * Wraps each step's execution and rollback in begin and end log entries and records failures in
 * the log instead of throwing. An exception during execution becomes an Error result for that
 * step, so the executor always receives a result and can abort or continue. An exception during
 * rollback is logged and dropped, so the rollbacker goes on to earlier steps.
 */
using System;
using System.Threading.Tasks;
using Monitor.Installer.Framework.v2.Infrastructure;
using Monitor.Installer.Framework.v2.Logging;

namespace Monitor.Installer.Framework.v2.Pipelining
{
  public class PipelineStepInvoker : IPipelineStepInvoker
  {
    private readonly ILoggerProvider loggerProvider;
    private readonly IPipelineStepResultFactory pipelineStepResultFactory;
    private readonly IPipelineStepExecutor pipelineStepExecutor;

    public PipelineStepInvoker(ILoggerProvider loggerProvider, IPipelineStepResultFactory pipelineStepResultFactory,
      IPipelineStepExecutor pipelineStepExecutor)
    {
      this.loggerProvider = loggerProvider;
      this.pipelineStepResultFactory = pipelineStepResultFactory;
      this.pipelineStepExecutor = pipelineStepExecutor;
    }

    public async Task<PipelineStepResult> ExecuteAsync(IPipelineStep step,
      IInstallationContext installationContext, IPipelineResult aggregateResults, Monitor.ComponentModel.IStringReporter stepReporter)
    {
      var logger = loggerProvider.Get();
      // Assigned only on success, so the end entry carries null after a failure.
      PipelineStepResult result = null;

      try
      {
        logger.Info("Begin executing step " + step.GetType().Name);
        var stepResult = await pipelineStepExecutor.ExecuteAsync(step, installationContext, aggregateResults, stepReporter);
        return result = pipelineStepResultFactory.Create(step.GetType(), stepResult);
      }
      catch (Exception exception)
      {
        logger.Exception(GetType(), exception);
        // Logs the whole aggregate result object alongside the error.
        logger.Error("Pipeline content:", aggregateResults);
        // The error result carries the same step type a success would, so a rollback can still
        // find it by type.
        return pipelineStepResultFactory.Create(step.GetType(), StepCompletionStatus.Error);
      }
      finally
      {
        logger.Info("End executing step " + step.GetType().Name, result);
      }
    }

    public async Task RollbackAsync(IPipelineStep step,
      IInstallationContext installationContext, IPipelineResult aggregateResults, Monitor.ComponentModel.IStringReporter stepReporter)
    {
      var logger = loggerProvider.Get();

      try
      {
        logger.Info("Begin rollback of step " + step.GetType().Name);
        await pipelineStepExecutor.RollbackAsync(step, installationContext, aggregateResults, stepReporter);
      }
      catch (Exception exception)
      {
        logger.Exception(GetType(), exception);
        logger.Error("Pipeline content:", aggregateResults);
      }
      finally
      {
        logger.Info("End rollback of step " + step.GetType().Name);
      }
    }
  }
}
