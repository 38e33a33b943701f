/*
 * Pairs a step's type with the status it finished with.
 */
using System;

namespace Monitor.Installer.Framework.v2.Pipelining
{
  public class PipelineStepResult
  {
    public Type StepType { get; set; }
    public StepCompletionStatus Status { get; set; }
  }
}
