/*
 * Runs named pipe servers through which installing packages talk to the bootstrapper process.
 * Start records the target type and context in static fields, then starts one or two background
 * tasks depending on the type. Each task creates one pipe, waits for a single client and serves
 * its requests until that client disconnects. A handler typed for the target's context class
 * answers each request. Activity goes to a file log in the temp folder.
 */
using System;
using System.IO;
using System.IO.Pipes;
using System.Security.AccessControl;
using System.Security.Principal;
using System.Threading;
using System.Threading.Tasks;
using Monitor.ComponentModel.Utils;
using Monitor.Installer.Framework.PackageManagement;
using Monitor.Installer.Framework.v2.Infrastructure;
using Monitor.Installer.Framework.v2.Logging;
using Monitor.Installer.WiX.Common;
using Monitor.Installer.WiX.Installer.BIServer;
using Monitor.Installer.WiX.Installer.Client;
using Monitor.Installer.WiX.Installer.FrontendServer;
using Monitor.Installer.WiX.Installer.Server;
using Monitor.Installer.WiX.Installer.WebServer;

namespace Monitor.Installer.WiX;

public class InstallationContextServer
{
	/// <summary>
	/// Overwritten by each Start call and read later by CreateHandler, so a second Start would
	/// change what the first call's tasks use.
	/// </summary>
	private static InstallationTargetType s_targetType;
	private static IInstallationContext? s_installationContext;

	/// <summary>
	/// Shared with InstallationContextServerHandler, which writes client log messages and
	/// exceptions here.
	/// </summary>
	public static Logger Logger = new Logger(new SimpleFileLogger(Path.GetTempPath(), "InstallationContextLog"), LogLevel.Info);

	/// <summary>
	/// The token only stops tasks that have not started yet. It does not interrupt a running pipe
	/// wait.
	/// </summary>
	public static Task[] Start(InstallationTargetType bundleInfoTargetType, IInstallationContext? installationContext, CancellationToken cancellationToken)
	{
		s_targetType = bundleInfoTargetType;
		s_installationContext = installationContext;
		
		Logger.Info("Starting installation context servers");
		
		switch (bundleInfoTargetType)
		{
			case InstallationTargetType.Server:
			case InstallationTargetType.Client:
				return new[]
				{
					Task.Run(() => Run("06d4c18e-f932-4019-be51-a83cfcf0f256"), cancellationToken)
				};
			case InstallationTargetType.WebServer:
			case InstallationTargetType.BIServer:
			case InstallationTargetType.FrontendServer:
				return new[]
				{
					Task.Run(() => Run("06d4c18e-f932-4019-be51-a83cfcf0f256"), cancellationToken),
					Task.Run(() => Run("6876F422-4A5F-42A6-BFB2-99456B199D70"), cancellationToken)
				};
			default:
				throw new ArgumentOutOfRangeException(nameof(bundleInfoTargetType), bundleInfoTargetType, null);
		}
	}
	
	private static void Run(string comlink)
	{
		Logger.Info("Creating named pipe for " + comlink);
		
		#pragma warning disable CA1416
		// Allows a single instance with FirstPipeInstance, so creation fails if a pipe with this
		// name already exists.
		var serverStream = NamedPipeServerStreamAcl.Create(
			$"net.pipe://localhost/{comlink}",
			PipeDirection.InOut,
			1,
			PipeTransmissionMode.Byte,
			PipeOptions.FirstPipeInstance,
			0,
			0,
			CreatePipeSecurity());
		// Blocks the task's thread until a client connects, with no timeout.
		serverStream.WaitForConnection();
		
		Logger.Info("Got a connection for " + comlink);

		// Built after the connection, so it uses whatever context Start stored last.
		var handler = CreateHandler(s_installationContext);

		while (true)
		{
			// When the client closes, HandleRequest reads zero bytes and returns. IsConnected is
			// then false and the loop ends.
			handler.HandleRequest(serverStream);

			if (!serverStream.IsConnected)
			{
				break;
			}

			serverStream.Flush();
		}
		#pragma warning restore CA1416
	}

	#pragma warning disable CA1416
	/// <summary>
	/// Grants full control to the current user, LocalSystem and the built-in Administrators group.
	/// The current user is added only when its SID is available.
	/// </summary>
	private static PipeSecurity CreatePipeSecurity()
	{
		var pipeSecurity = new PipeSecurity();
		using (var currentIdentity = WindowsIdentity.GetCurrent())
		{
			if (currentIdentity.User != null)
			{
				pipeSecurity.AddAccessRule(new PipeAccessRule(currentIdentity.User, PipeAccessRights.FullControl, AccessControlType.Allow));
			}
		}
		pipeSecurity.AddAccessRule(new PipeAccessRule(new SecurityIdentifier(WellKnownSidType.LocalSystemSid, null), PipeAccessRights.FullControl, AccessControlType.Allow));
		pipeSecurity.AddAccessRule(new PipeAccessRule(new SecurityIdentifier(WellKnownSidType.BuiltinAdministratorsSid, null), PipeAccessRights.FullControl, AccessControlType.Allow));
		return pipeSecurity;
	}
	#pragma warning restore CA1416

	/// <summary>
	/// A null context passes the cast and reaches the handler as null. A context of another class
	/// throws InvalidCastException.
	/// </summary>
	private static IInstallationContextServerHandler CreateHandler(IInstallationContext installationContext)
	{
		switch (s_targetType)
		{
			case InstallationTargetType.Server:
				return new InstallationContextServerHandler<ServerInstallationContext>((ServerInstallationContext)installationContext);
			case InstallationTargetType.Client:
				return new InstallationContextServerHandler<ClientInstallationContext>((ClientInstallationContext)installationContext);
			case InstallationTargetType.WebServer:
				return new InstallationContextServerHandler<WebServerInstallationContext>((WebServerInstallationContext)installationContext);
			case InstallationTargetType.BIServer:
				return new InstallationContextServerHandler<BIServerInstallationContext>((BIServerInstallationContext)installationContext);
			case InstallationTargetType.FrontendServer:
				return new InstallationContextServerHandler<FrontendServerInstallationContext>((FrontendServerInstallationContext)installationContext);
		}

		throw new ArgumentOutOfRangeException();
	}
}
