using Monitor.Installer.Framework.General;
using Monitor.Installer.Framework.v2.Pipelining;

namespace Monitor.Installer.WiX.Installer.WebServer.Steps.Install.WebServer;

public class BindUrlAclStep : PipelineStepBase
{
    private readonly IProcessAdapterFactory processAdapterFactory;

    public BindUrlAclStep(IProcessAdapterFactory processAdapterFactory)
    {
        this.processAdapterFactory = processAdapterFactory;
    }
    
    protected override StepCompletionStatus Execute()
    {
        Unregister();
        Register();
        
        return StepCompletionStatus.Completed;
    }

    protected override void Rollback()
    {
        Unregister();
    }
    
    private void Register()
    {
        // Double quotes are stripped because the name is wrapped in quotes on the command line. A
        // null user name becomes empty in the interpolation, giving user="".
        var userName = Context.WebServerUserName?.Replace("\"", string.Empty);
        using var process =
            processAdapterFactory.CreateAndStart("netsh",
                $"http add urlacl url={GetWebProtocol()}://+:{Context.WebServerPort}/ user=\"{userName}\"", true);
        process.WaitForExit(-1);
    }

    private void Unregister()
    {
        using var process =
            processAdapterFactory.CreateAndStart("netsh", $"http delete urlacl url={GetWebProtocol()}://+:{Context.WebServerPort}/", true);
        process.WaitForExit(-1);
    }

    private string GetWebProtocol()
    {
        return Context.UseHttpsForWebServer ? "https" : "http";
    }
}
