/*
 * Serves one request on an installation-context pipe. A one-byte route selects whether to send the
 * context, forward a progress update to the navigation hub, or write a log message.
 * PayloadSerializer encodes every payload.
 */
using System;
using System.IO;
using Monitor.Installer.Framework.v2.Infrastructure;
using Monitor.Installer.WiX.Common;

namespace Monitor.Installer.WiX;

internal interface IInstallationContextServerHandler
{
	void HandleRequest(Stream serverStream);
}

public class InstallationContextServerHandler<TValue> : IInstallationContextServerHandler where TValue : IInstallationContext
{
	private readonly TValue installationContext;

	public InstallationContextServerHandler(TValue installationContext)
	{
		this.installationContext = installationContext;
	}

	public void HandleRequest(Stream serverStream)
	{
		try
		{
			var route = new byte[1];

			// Zero bytes means the client closed the pipe. Returning lets the caller's IsConnected
			// check end its loop.
			if (serverStream.Read(route) == 0)
			{
				return;
			}

			// Any byte casts without error. A value without a matching case reaches the default
			// branch and throws.
			var routeResult = (InstallationContextMessageRoute) route[0];
			switch (routeResult)
			{
				case InstallationContextMessageRoute.GetInstallationContext:
				{
					PayloadSerializer.Serialize(serverStream, installationContext);
					break;
				}
				case InstallationContextMessageRoute.ReportProgress:
				{
					var progressUpdate = PayloadSerializer.Deserialize<ProgressUpdate>(serverStream);
					NavigationHub.Instance?.UpdateProgress(progressUpdate);
					break;
				}
				case InstallationContextMessageRoute.WriteLog:
				{
					var message = PayloadSerializer.Deserialize<string>(serverStream);
					InstallationContextServer.Logger.Info(message);
					break;
				}
				default:
					throw new ArgumentOutOfRangeException();
			}
		}
		catch (Exception e)
		{
			// Rethrowing after logging ends the server's request loop and faults that pipe task.
			InstallationContextServer.Logger.Exception(e);
			throw;
		}
	}
}
