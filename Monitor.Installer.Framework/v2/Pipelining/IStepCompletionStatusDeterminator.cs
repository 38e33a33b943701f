/*
 * Reduces a whole pipeline result to one step completion status.
 */
namespace Monitor.Installer.Framework.v2.Pipelining;

public interface IStepCompletionStatusDeterminator
{
    StepCompletionStatus Determine(IPipelineResult result);
}
