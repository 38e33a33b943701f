namespace Monitor.Installer.WiX.Common;

using Monitor.Installer.Framework.v2.Pipelining;

/// <summary>
/// Maps a pipeline result to an exit code: 0 when it reports no errors, -1 otherwise.
/// </summary>
public class ReturnCodeDeterminator : IReturnCodeDeterminator
{
    public int Determine(IPipelineResult pipelineResult)
    {
        if (pipelineResult.HasErrors is false)
        {
            return 0;
        }
        else
        {
            return -1;
        }
    }
}
