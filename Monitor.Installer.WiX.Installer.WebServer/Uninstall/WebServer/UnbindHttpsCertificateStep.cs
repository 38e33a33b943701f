/*
 * When HTTPS is on, runs netsh to delete the SSL binding for all local addresses on the configured
 * port. It waits for netsh to exit and reports Completed whatever netsh returns.
 */
using Monitor.Installer.Framework.General;
using Monitor.Installer.Framework.v2.Pipelining;

namespace Monitor.Installer.WiX.Installer.WebServer.Steps.Uninstall.WebServer;

/// <summary>
/// Removes the certificate binding that BindHttpsCertificateStep made on the web server port.
/// </summary>
public class UnbindHttpsCertificateStep : PipelineStepBase
{
    private readonly IProcessAdapterFactory processAdapterFactory;

    public UnbindHttpsCertificateStep(IProcessAdapterFactory processAdapterFactory)
    {
        this.processAdapterFactory = processAdapterFactory;
    }

    protected override StepCompletionStatus Execute()
    {
        // Plain HTTP had no certificate bound, so the step reports NoAction.
        if (!Context.UseHttpsForWebServer)
            return StepCompletionStatus.NoAction;

        using var process = processAdapterFactory.CreateAndStart("netsh", $"http delete sslcert ipport=0.0.0.0:{Context.WebServerPort}", true);
        // -1 waits with no timeout.
        process.WaitForExit(-1);

        return StepCompletionStatus.Completed;
    }

    protected override void Rollback()
    {
    }
}
