/*
 * Hands out a new builder on each call, with empty step and data collections of its own but the
 * same resolver and pipeline factory.
 */
using Monitor.Installer.Framework.v2.IoC;

namespace Monitor.Installer.Framework.v2.Pipelining
{
  public class PipelineBuilderFactory : IPipelineBuilderFactory
  {
    private readonly IIocResolver iocResolver;
    private readonly IPipelineFactory pipelineFactory;

    public PipelineBuilderFactory(IIocResolver iocResolver, IPipelineFactory pipelineFactory)
    {
      this.iocResolver = iocResolver;
      this.pipelineFactory = pipelineFactory;
    }

    public IPipelineBuilder Create()
    {
      return new PipelineBuilder(iocResolver, pipelineFactory);
    }
  }
}
