/*
 * Entry point of the installer. When an install or uninstall option is given, it runs the target's
 * installer headless inside a bootstrapped Windsor container and returns the installer's result as
 * the exit code. Otherwise it starts the WPF application. The headless path follows a fixed order:
 * pick the installer for the target, bootstrap the container, initialise the installer with the
 * uninstall flag, let it register its own overrides, then execute it. A communication link over a
 * named pipe is created for installs, and none for uninstalls.
 */
using System;
using Castle.MicroKernel.Registration;
using Castle.Windsor;
using Monitor.AvailabilityModel;
using Monitor.Installer.Framework.Network;
using Monitor.Installer.Framework.PackageManagement;
using Monitor.Installer.WiX.Common;
using Monitor.ComponentModel.Utils;
using Monitor.Installer.Framework.v2.Pipelining;
using Monitor.Installer.WiX.Installer.BIServer;
using Monitor.Installer.WiX.Installer.Client;
using Monitor.Installer.WiX.Installer.FrontendServer;
using Monitor.Installer.WiX.Installer.Server;
using Monitor.Installer.WiX.Installer.WebServer;

namespace Monitor.Installer.WiX.Installer
{
	public class Program
	{
		public enum InstallMode
		{
			/// <summary>
			/// The zero value, so an Options object with no install or uninstall switch selects the
			/// GUI path.
			/// </summary>
			Undefined,
			Install,
			UnInstall
		}

		private class Options
		{
			public InstallationTargetType TargetType { get; set; }
			public InstallMode InstallMode { get; set; }
			public ServiceProxyRegion Region { get; set; }
			public string ResumeFile { get; set; }
		}

		/// <summary>
		/// WPF needs its UI thread to be single-threaded apartment, so Main carries this attribute
		/// for RunGui.
		/// </summary>
		[STAThread]
		public static int Main(string[] args)
		{
			// Each handler sets one field of Options; among these options only the resume handler
			// uses its value argument s.
			var parser = MinimalisticOptionsParser.Create<Options>(pc => {
			                                                    	pc.DualOption(
			                                                    		"install",
			                                                    		'i',
			                                                    		false,
			                                                    		(options, s) => options.InstallMode = InstallMode.Install)
			                                                    	    .DualOption(
			                                                    	    	"uninstall",
			                                                    	    	'u',
			                                                    	    	false,
			                                                    	    	(options, s) => options.InstallMode = InstallMode.UnInstall)
			                                                    	    .DualOption(
			                                                    	    	"client",
			                                                    		'c',
			                                                    	    	false,
			                                                    		(options, s) => options.TargetType = InstallationTargetType.Client)
			                                                    	    .DualOption(
			                                                    	    	"server",
			                                                    		's',
			                                                    	    	false,
			                                                    		(options, s) => options.TargetType = InstallationTargetType.Server)
			                                                    	    .DualOption(
			                                                    	    	"webserver",
			                                                    		'w',
			                                                    	    	false,
			                                                    		(options, s) => options.TargetType = InstallationTargetType.WebServer)
			                                                    	    .DualOption(
			                                                    	    	"biserver",
			                                                    		'b',
			                                                    	    	false,
			                                                    		(options, s) => options.TargetType = InstallationTargetType.BIServer)
																		.DualOption(
																			"frontendserver",
																			'v',
																			false,
																			(options, s) => options.TargetType = InstallationTargetType.FrontendServer)
			                                                    	    .LongOption(
			                                                    	    	"resume",
			                                                    	    	true,
			                                                    	    	(options, s) => options.ResumeFile = s);

			                                                    });

			var options = new Options();

			parser.Parse(options, args);

			// Without an install or uninstall switch the target options are ignored and the GUI
			// starts.
			if (options.InstallMode != InstallMode.Undefined)
			{
				using (var bootstrapper = new Bootstrapper(new WindsorContainer()))
				{
					// Obtained before Bootstrap; the scanner builds its own instance here rather
					// than using the container's.
					var installer = new InstallationAssemblyScanner().GetInstallerForTarget(options.TargetType) as InstallerBase;

					bootstrapper.Bootstrap(GetCommunicationLink(options), options.TargetType);

					// The uninstall flag is derived from the mode, so Install and UnInstall run
					// the same installer with a different flag.
					installer.Initialize(bootstrapper, options.InstallMode == InstallMode.UnInstall);

					// overwrite generic implementations
					installer.Register(bootstrapper);

					// The installer's result becomes the process exit code.
					return installer.Execute(bootstrapper);
				}
			}
			else
			{
				return RunGui();
			}
		}

		private static ICommunicationLink GetCommunicationLink(Options opts)
		{
			// Null makes Bootstrap register the dummy communication link instead.
			if (opts.InstallMode == InstallMode.UnInstall)
			{
				return null;
			}

			return CreateCommunicationLink(opts);
		}

		private static ICommunicationLink CreateCommunicationLink(Options opts)
		{
			// Every target uses the same pipe name; only the installation context type parameter
			// differs.
			switch (opts.TargetType)
			{
				case InstallationTargetType.Server:
					return new NamedPipeCommunicationLink<ServerInstallationContext>("06d4c18e-f932-4019-be51-a83cfcf0f256");

				case InstallationTargetType.Client:
					return new NamedPipeCommunicationLink<ClientInstallationContext>("06d4c18e-f932-4019-be51-a83cfcf0f256");

				case InstallationTargetType.WebServer:
					return new NamedPipeCommunicationLink<WebServerInstallationContext>("06d4c18e-f932-4019-be51-a83cfcf0f256");

				case InstallationTargetType.BIServer:
					return new NamedPipeCommunicationLink<BIServerInstallationContext>("06d4c18e-f932-4019-be51-a83cfcf0f256");

				case InstallationTargetType.FrontendServer:
					return new NamedPipeCommunicationLink<FrontendServerInstallationContext>("06d4c18e-f932-4019-be51-a83cfcf0f256");

				// A target without a case here, including any value left unset by the options,
				// throws.
				default:
					throw new ArgumentOutOfRangeException();
			}
		}

		private static int RunGui()
		{
			var application = new App();

			application.InitializeComponent();

			// Application.Run returns the application's exit code, which becomes the process exit
			// code.
			return application.Run();
		}
	}
}
