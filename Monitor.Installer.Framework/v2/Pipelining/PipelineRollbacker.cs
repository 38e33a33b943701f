/*
 * Undoes executed steps in reverse order, starting from the last step that has a result, which
 * includes a step that failed.
 */
using System;
using System.Threading.Tasks;
using Monitor.ComponentModel;
using Monitor.Installer.Framework.v2.Infrastructure;
using Math = Monitor.ComponentModel.Math;

namespace Monitor.Installer.Framework.v2.Pipelining
{
  public class PipelineRollbacker : IPipelineRollbacker
  {
    private readonly IPipelineStepInvoker pipelineStepInvoker;

    public PipelineRollbacker(IPipelineStepInvoker pipelineStepInvoker)
    {
      this.pipelineStepInvoker = pipelineStepInvoker;
    }

    public async Task RollbackAsync(IPipelineStep[] steps, IInstallationContext installationContext,
      IPipelineResult result, IPipelineReporter pipelineReporter)
    {
      var stepIndex = result.StepResults.Count - 1;
      while (stepIndex >= 0)
      {
        // Relies on the executor adding exactly one result per step in array order, so result
        // position i belongs to steps[i].
        var step = steps[stepIndex];
        await pipelineStepInvoker.RollbackAsync(step, installationContext, result, pipelineReporter);
        
        // Progress counts down: with 4 steps and 3 results it reports 75, 50, then 25.
        var progress = Math.Round((decimal) (stepIndex + 1) / steps.Length * 100, 0, MidpointRounding.ToEven);
        pipelineReporter.ReportProgress((int) progress);
        
        stepIndex--;
      }
    }
  }
}
