/*
 * Creates pipelines that share this factory's result factory, executor and rollbacker. Each
 * pipeline keeps the given data dictionary and step array by reference, so later changes to either
 * show up in that pipeline.
 */
using System.Collections.Generic;

namespace Monitor.Installer.Framework.v2.Pipelining
{
  public class PipelineFactory : IPipelineFactory
  {
    private readonly IPipelineResultFactory pipelineResultFactory;
    private readonly IPipelineExecutor pipelineExecutor;
    private readonly IPipelineRollbacker pipelineRollbacker;

    public PipelineFactory(IPipelineResultFactory pipelineResultFactory, IPipelineExecutor pipelineExecutor,
      IPipelineRollbacker pipelineRollbacker)
    {
      this.pipelineResultFactory = pipelineResultFactory;
      this.pipelineExecutor = pipelineExecutor;
      this.pipelineRollbacker = pipelineRollbacker;
    }

    public IPipeline Create(IDictionary<string, object> data, IPipelineStep[] steps, PipelineAbortMode abortMode)
    {
      return new Pipeline(pipelineResultFactory, pipelineExecutor, pipelineRollbacker, data, steps, abortMode);
    }
  }
}
