/*
 * Wraps the caller's own data dictionary in a new, empty set of step results.
 */
using System.Collections.Generic;

namespace Monitor.Installer.Framework.v2.Pipelining
{
  public class PipelineResultFactory : IPipelineResultFactory
  {
    public IPipelineResult Create(IDictionary<string, object> data)
    {
      return new PipelineResult(data);
    }
  }
}
