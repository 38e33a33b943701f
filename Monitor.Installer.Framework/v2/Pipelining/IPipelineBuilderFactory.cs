/*
 * Hands out a pipeline builder through Create.
 */
namespace Monitor.Installer.Framework.v2.Pipelining;

public interface IPipelineBuilderFactory
{
    IPipelineBuilder Create();
}
