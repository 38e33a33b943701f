/*
 * Never is the zero value, so it is the default skip mode.
 */
namespace Monitor.Installer.Framework.v2.Pipelining
{
    public enum StepSkipMode
    {
        Never,
        IfPreviousSetupStatusIsNoAction
    }
}
