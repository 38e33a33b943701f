/*
 * Runs steps one at a time in array order, appending each outcome to the shared result and
 * reporting progress as the share of steps done.
 */
using System;
using System.Threading.Tasks;
using Monitor.ComponentModel;
using Monitor.Installer.Framework.v2.Infrastructure;
using Math = Monitor.ComponentModel.Math;

namespace Monitor.Installer.Framework.v2.Pipelining
{
  public class PipelineExecutor : IPipelineExecutor
  {
    private readonly IPipelineStepInvoker pipelineStepInvoker;

    public PipelineExecutor(IPipelineStepInvoker pipelineStepInvoker)
    {
      this.pipelineStepInvoker = pipelineStepInvoker;
    }

    public async Task ExecuteAsync(IPipelineStep[] steps, IInstallationContext installationContext, IPipelineResult result,
      IPipelineReporter pipelineReporter, PipelineAbortMode abortMode)
    {
      foreach (var step in steps)
      {
        result.AddResult(await pipelineStepInvoker.ExecuteAsync(step, installationContext, result, pipelineReporter));

        // With abort mode Always the loop stops at the first error, before progress is reported;
        // in other modes later steps still run.
        if (result.HasErrors && abortMode == PipelineAbortMode.Always) break;

        // Rounding is half to even: with 8 steps, one done gives 12.5, reported as 12.
        var progress = Math.Round((decimal) result.StepResults.Count / steps.Length * 100, 0, MidpointRounding.ToEven);
        pipelineReporter.ReportProgress((int) progress);
      }
    }
  }
}
