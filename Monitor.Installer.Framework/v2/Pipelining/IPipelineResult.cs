/*
 * Shared result of a pipeline run: it collects per-step results, reports HasErrors, finds step
 * results by step type or as the previous step, and holds a keyed store of pipeline data that can
 * be set, read as a given type, or disposed.
 */
using System;
using System.Collections.Generic;

namespace Monitor.Installer.Framework.v2.Pipelining
{
    public interface IPipelineResult
    {
        IReadOnlyCollection<PipelineStepResult> StepResults { get; }

        void AddResult(PipelineStepResult stepResult);

        Boolean HasErrors { get; }

        T GetPipelineDataByKey<T>(String key);

        void SetPipelineData(String key, Object value);

        void DisposePipelineData(String key);

        PipelineStepResult GetStepResultByType<TStep>() where TStep : IPipelineStep;

        PipelineStepResult GetStepResultByType(Type type);

        PipelineStepResult PreviousStepResult { get; }
    }
}
