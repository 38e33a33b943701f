/*
 * Collects step types and named data fluently, then resolves each step type from the container, in
 * the order added, to build a pipeline.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Monitor.Installer.Framework.v2.IoC;

namespace Monitor.Installer.Framework.v2.Pipelining
{
  public class PipelineBuilder : IPipelineBuilder
  {
    public IIocResolver IocResolver { get; }
    public IPipelineFactory PipelineFactory { get; }
    public List<Type> Steps { get; }
    public Dictionary<string, object> Data { get; }

    public PipelineBuilder(IIocResolver iocResolver, IPipelineFactory pipelineFactory)
    {
      IocResolver = iocResolver;
      PipelineFactory = pipelineFactory;
      Steps = new List<Type>();
      Data = new Dictionary<string, object>();
    }

    public IPipelineBuilder Add<TStep>() where TStep : IPipelineStep
    {
      Steps.Add(typeof(TStep));
      return this;
    }

    public IPipelineBuilder AddData(string key, object value)
    {
      // Dictionary.Add throws on a duplicate key, whereas the same step type may be added more
      // than once.
      Data.Add(key, value);
      return this;
    }

    public IPipeline Build(PipelineAbortMode abortMode)
    {
      // Each Build resolves the steps again but passes the same Data dictionary, so values written
      // during one pipeline's run are seen by the next.
      var resolvedSteps = Steps.Select(s => (IPipelineStep) IocResolver.Resolve(s)).ToArray();
      return PipelineFactory.Create(Data, resolvedSteps, abortMode);
    }
  }
}
