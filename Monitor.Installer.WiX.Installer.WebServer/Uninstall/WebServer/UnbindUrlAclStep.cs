/*
 * Runs netsh to delete the URL reservation on the configured port and waits without a time limit.
 * It reports Completed whatever netsh returns, and it has nothing to undo.
 */
using Monitor.Installer.Framework.General;
using Monitor.Installer.Framework.v2.Pipelining;

namespace Monitor.Installer.WiX.Installer.WebServer.Steps.Uninstall.WebServer;

/// <summary>
/// Removes the URL reservation that BindUrlAclStep made; the protocol must match the one reserved.
/// </summary>
public class UnbindUrlAclStep : PipelineStepBase
{
    private readonly IProcessAdapterFactory processAdapterFactory;

    public UnbindUrlAclStep(IProcessAdapterFactory processAdapterFactory)
    {
        this.processAdapterFactory = processAdapterFactory;
    }

    protected override StepCompletionStatus Execute()
    {
        var protocol = Context.UseHttpsForWebServer ? "https" : "http";
        using var process = processAdapterFactory.CreateAndStart("netsh", $"http delete urlacl url={protocol}://+:{Context.WebServerPort}/", true);
        process.WaitForExit(-1);

        return StepCompletionStatus.Completed;
    }

    protected override void Rollback()
    {
    }
}
