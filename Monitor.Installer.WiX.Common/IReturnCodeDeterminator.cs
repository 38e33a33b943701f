/*
 * Turns a pipeline's result into an integer return code.
 */
namespace Monitor.Installer.WiX.Common;

using Monitor.Installer.Framework.v2.Pipelining;

public interface IReturnCodeDeterminator
{
    int Determine(IPipelineResult pipelineResult);
}
