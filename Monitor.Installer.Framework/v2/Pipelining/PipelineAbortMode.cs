/*
 * Always is zero, making it the default, which matches Build's default.
 */
namespace Monitor.Installer.Framework.v2.Pipelining;

public enum PipelineAbortMode
{
    Always,
    Never
}
