/*
 * Gives Error if any step result is Error, otherwise Completed, even when all steps reported
 * NoAction.
 */
namespace Monitor.Installer.Framework.v2.Pipelining
{
  public class StepCompletionStatusDeterminator : IStepCompletionStatusDeterminator
  {
    public StepCompletionStatus Determine(IPipelineResult result)
    {
      return result.HasErrors ? StepCompletionStatus.Error : StepCompletionStatus.Completed;
    }
  }
}
