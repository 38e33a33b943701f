using Monitor.ComponentModel;

namespace Monitor.Installer.Framework.v2.Pipelining
{
  /// <summary>
  /// Reports a pipeline's messages and its progress in percent.
  /// </summary>
  public interface IPipelineReporter : IStringReporter
  {
    void ReportProgress(int progress);
  }
}
