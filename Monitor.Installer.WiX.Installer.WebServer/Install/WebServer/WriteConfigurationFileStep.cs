/*
 * Writes configuration files for the service host and the console host from the same context, so
 * both hold identical settings. Both files go in a subfolder of the installation folder. The step
 * runs after InstallPackageStep in the install pipeline. Rollback does nothing, so the written
 * files are left in place.
 */
using System.IO;
using Monitor.Installer.Framework.v2.Pipelining;
using Monitor.Installer.WiX.Installer.WebServer.Steps.Install.WebServer.Core;

namespace Monitor.Installer.WiX.Installer.WebServer.Steps.Install.WebServer;

public class WriteConfigurationFileStep : PipelineStepBase
{
    private readonly IWebServerConfigurationFileWriter webServerConfigurationFileWriter;
    
    public WriteConfigurationFileStep(IWebServerConfigurationFileWriter webServerConfigurationFileWriter)
    {
        this.webServerConfigurationFileWriter = webServerConfigurationFileWriter;
    }
    
    protected override StepCompletionStatus Execute()
    {
        var configurationFilePath = Path.Combine(Context.InstallationFolder, "MONITOR Web Server", "Monitor.Web.ServiceHost.dll.config");
        var consoleConfigurationFilePath = Path.Combine(Context.InstallationFolder, "MONITOR Web Server", "Monitor.Web.ConsoleHost.dll.config");
        webServerConfigurationFileWriter.Write(configurationFilePath, Context);
        webServerConfigurationFileWriter.Write(consoleConfigurationFilePath, Context);
        
        return StepCompletionStatus.Completed;
    }

    protected override void Rollback()
    {
    }
}
