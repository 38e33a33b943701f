/*
 * Builds a step result from the step's type and its completion status.
 */
using System;

namespace Monitor.Installer.Framework.v2.Pipelining
{
    public interface IPipelineStepResultFactory
    {
        PipelineStepResult Create(Type stepType, StepCompletionStatus status);
    }
}
