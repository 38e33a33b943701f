/*
 * Assembles a pipeline from initial keyed data, a step array and an abort mode.
 */
using System;
using System.Collections.Generic;

namespace Monitor.Installer.Framework.v2.Pipelining;

public interface IPipelineFactory
{
    IPipeline Create(IDictionary<String, Object> data, IPipelineStep[] steps, PipelineAbortMode abortMode);
}
