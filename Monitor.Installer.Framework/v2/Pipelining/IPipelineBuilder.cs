/*
 * Fluent builder: Add and AddData return the builder for chaining, and Build defaults to
 * PipelineAbortMode.Always.
 */
using System;

namespace Monitor.Installer.Framework.v2.Pipelining;

public interface IPipelineBuilder
{
    IPipelineBuilder Add<TStep>() where TStep : IPipelineStep;
    IPipelineBuilder AddData(String key, Object value);
    IPipeline Build(PipelineAbortMode abortMode = PipelineAbortMode.Always);
}
