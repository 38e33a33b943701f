/*
 * Creates a new step result from the given step type and completion status.
 */
using System;

namespace Monitor.Installer.Framework.v2.Pipelining
{
  public class PipelineStepResultFactory : IPipelineStepResultFactory
  {
    public PipelineStepResult Create(Type stepType, StepCompletionStatus status)
    {
      return new PipelineStepResult {Status = status, StepType = stepType};
    }
  }
}
