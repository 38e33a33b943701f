/*
 * Pipeline step that binds the chosen certificate to the web server port on all IPv4 addresses by
 * running netsh, and removes that binding on rollback. Execute and Rollback both do nothing when
 * HTTPS is off or no certificate is set. Execute deletes any binding on the port before adding
 * one, so an existing binding is replaced rather than kept.
 */
using Monitor.Installer.Framework.General;
using Monitor.Installer.Framework.v2.Pipelining;

namespace Monitor.Installer.WiX.Installer.WebServer.Steps.Install.WebServer;

public class BindHttpsCertificateStep : PipelineStepBase
{
    private readonly IProcessAdapterFactory processAdapterFactory;

    public BindHttpsCertificateStep(IProcessAdapterFactory processAdapterFactory)
    {
        this.processAdapterFactory = processAdapterFactory;
    }
    
    protected override StepCompletionStatus Execute()
    {
        if (!Context.UseHttpsForWebServer || Context.Certificate == null)
            return StepCompletionStatus.NoAction;

        Unregister();
        Register();
        
        return StepCompletionStatus.Completed;
    }

    protected override void Rollback()
    {
        if (!Context.UseHttpsForWebServer || Context.Certificate == null)
            return;
        
        Unregister();
    }
    
    private void Register()
    {
        var thumbprint = Context.Certificate.Thumbprint;
        // The triple braces produce a literal {guid} around the app id, the form netsh expects.
        // A nonzero exit code means the binding was not created.
        using var process = processAdapterFactory.CreateAndStart("netsh", $"http add sslcert ipport=0.0.0.0:{Context.WebServerPort} certhash={thumbprint} appid={{{InstallationConstants.WebServerAppId}}}", true);
        // WaitForExit(-1) waits with no timeout, so ExitCode is read only after netsh has ended.
        process.WaitForExit(-1);
        if (process.ExitCode != 0)
            throw new InvalidOperationException($"netsh failed to bind the HTTPS certificate to port {Context.WebServerPort} (exit code {process.ExitCode}).");
    }

    private void Unregister()
    {
        // The exit code of the delete is not checked, so a port with no binding, as on a first
        // install, does not stop the step.
        using var process = processAdapterFactory.CreateAndStart("netsh", $"http delete sslcert ipport=0.0.0.0:{Context.WebServerPort}", true);
        process.WaitForExit(-1);
    }
}
