/*
 * Implements the reporter by ignoring every message and progress value.
 */
namespace Monitor.Installer.Framework.v2.Pipelining
{
  public class DummyPipelineReporter : IPipelineReporter
  {
    public void Report(string message)
    {
    }

    public void ReportProgress(int progress)
    {
    }
  }
}
