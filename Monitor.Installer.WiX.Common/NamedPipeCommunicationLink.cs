/*
 * Client side of a named-pipe link to the process that holds the installation state. One pipe
 * stream serves every call, so calls made at the same time from several threads would interleave
 * their frames. Each request starts with a route byte. Log and ReportProgress follow it with a
 * length-prefixed JSON payload. Failures go to the Windows event log and are rethrown.
 */
namespace Monitor.Installer.WiX.Common;

using Monitor.Installer.Framework.v2.Infrastructure;
using Monitor.Installer.WiX.Common;
using System;
using System.Diagnostics;
using System.IO.Pipes;

public class NamedPipeCommunicationLink<TValue> : ICommunicationLink
where TValue : IInstallationContext
{
    private readonly NamedPipeClientStream client;

    public NamedPipeCommunicationLink(string commlinkUrl)
    {
        // The whole string, prefix included, is the pipe name on the local machine, so the server
        // must create a pipe with exactly this name.
        client = new NamedPipeClientStream("net.pipe://localhost/" + commlinkUrl);
        // Blocks the constructor; throws TimeoutException if no server accepts within 30 seconds.
        client.Connect(TimeSpan.FromSeconds(30));
    }

    public IInstallationContext GetInstallationContext()
    {
        try
        {
            PayloadSerializer.Serialize(client, InstallationContextMessageRoute.GetInstallationContext);
            // Only the route byte is sent, and it must be flushed before reading; the reply is one
            // length-prefixed JSON frame.
            client.Flush();
            // TValue fixes the concrete context type that the reply is deserialized into.
            return PayloadSerializer.Deserialize<TValue>(client);
        }
        catch (Exception exception)
        {
            EventLog.WriteEntry("NamedPipeCommunicationLink.GetInstallationContext", exception.ToString(), EventLogEntryType.Error);
            throw;
        }
    }

    public void Log(string message)
    {
        try
        {
            PayloadSerializer.Serialize(client, message, InstallationContextMessageRoute.WriteLog);
            client.Flush();
        }
        catch (Exception exception)
        {
            EventLog.WriteEntry("NamedPipeCommunicationLink.Log", exception.ToString(), EventLogEntryType.Error);
            throw;
        }
    }

    public void ReportProgress(ProgressUpdate progress)
    {
        try
        {
            PayloadSerializer.Serialize(client, progress, InstallationContextMessageRoute.ReportProgress);
            client.Flush();
        }
        catch (Exception exception)
        {
            EventLog.WriteEntry("NamedPipeCommunicationLink.ReportProgress", exception.ToString(), EventLogEntryType.Error);
            throw;
        }
    }
}
