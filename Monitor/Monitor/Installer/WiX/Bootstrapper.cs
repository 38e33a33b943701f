/*
 * Runs a WiX bundle as a managed bootstrapper application. Run wraps RunInternal, which reads the
 * bundle data file, detects and plans with the engine, and starts the chosen user experience. It
 * then stores the configuration the UI collected in an engine variable and applies. The elevation,
 * region, configuration, apply and completion steps go through WithEngine, so once a user cancel
 * sets the shared cancelled flag, the remaining steps are skipped. For installs, pipe servers are
 * started alongside so that packages can fetch the installation context. Any exception ends the
 * run with the InstallFailure exit code.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;
using Monitor.Installer.Framework.v2.Infrastructure;
using Monitor.Installer.Framework.PackageManagement;
using Monitor.Installer.WiX.Common;
using Monitor.Installer.WiX.Installer;
using WixToolset.Mba.Core;

namespace Monitor.Installer.WiX;

public class Bootstrapper : BootstrapperApplication
{
	/// <summary>
	/// Name of the engine variable read when the bundle resumes after a reboot.
	/// </summary>
	private const string ForcedRestartPackageVarName = "WixBundleForcedRestartPackage";
	/// <summary>
	/// Engine variable holding the encoded configuration. It is written before Apply so that a run
	/// resumed after a reboot can hand it back to ui.Resume.
	/// </summary>
	private const string SettingsStateVarName = "SetupConfiguration";
	private readonly IBootstrapperCommand command;
	private string? resumeAfterPackage;
	private IUserExperience ui;
	/// <summary>
	/// Set only by UserCanceledInstall and never reset. WithEngine checks it before each wrapped
	/// step.
	/// </summary>
	private bool cancelled;

	/// <summary>
	/// Passive still counts as interactive here, so it gets the uninstall prompt and the error box.
	/// Any other display mode, such as None, is silent.
	/// </summary>
	public virtual bool RunningSilent => command.Display is not Display.Full and not Display.Passive;

	public BootstrapperApplicationData BootstrapperApplicationData { get; }

	public Bootstrapper(IEngine engine, IBootstrapperCommand command) : base(engine)
	{
		this.command = command;
		this.BootstrapperApplicationData = new BootstrapperApplicationData();
	}

	protected override void Run()
	{
		try
		{
			RunInternal();
		}
		catch (Exception e)
		{
			// Only an interactive run shows the message box. Both cases then log and quit with
			// InstallFailure.
			if (e is InvalidOperationException && !RunningSilent)
			{
				ErrorAddressInUse();
			}

			Log(e.ToString());
			engine.Quit((int) ExitCodes.InstallFailure);
		}
	}

	private void RunInternal()
	{
		var bundleInfo = new BundleInformation(this.BootstrapperApplicationData.BADataFile);

		// Must be attached before engine.Plan below, which raises the event.
		this.PlanRelatedBundle += PlanningRelatedBundle;

		engine.Detect();

		bool isUninstall = this.command.Action == LaunchAction.Uninstall;

		// Declining quits with Success before anything is planned.
		if (isUninstall && !this.RunningSilent)
		{
			if (!this.ConfirmUninstall(bundleInfo.DisplayName ?? "MONITOR"))
			{
				engine.Quit((int) ExitCodes.Success);
				return;
			}
		}

		engine.Plan(this.command.Action);

		// LaunchUi also subscribes the progress events, so this must happen before Apply.
		this.ui = this.LaunchUi(uiEnabled: !this.RunningSilent, bundleInfo.TargetType, command.Action);
		this.ui.UserCanceled += this.UserCanceledInstall;
		
		this.ApplyComplete += (sender, args) =>
		{
			// A zero status is reported to the UI as success.
			this.ui.PackagesInstalled(args.Status == 0);
		};

		CancellationTokenSource cancellationTokenSource = new CancellationTokenSource();
		// A running pipe server task does not watch the token; a silent install waits at most two
		// minutes after completion for the packages to fetch the context.
		CancellationToken cancellationToken = cancellationTokenSource.Token;
		var installationContextServerTasks = StartInstallationContextServer(bundleInfo, cancellationToken);

		if (!isUninstall)
		{
			this.engine.CloseSplashScreen();
		}

		WithEngine(e =>
		{
			int tryCount = 0;

			// Elevate is retried. If every attempt fails, it is called 12 times (tryCount is
			// checked at 0 through 11), and then the run continues unelevated without an error.
			while (!e.Elevate(ui.Handle))
			{
				if (tryCount++ > 10)
				{
					break;
				}
			}
		});

		WithEngine(e =>
		{
			if (NavigationHub.Instance is { } navigationHub)
			{
				// A missing MonRegion gives region 0. A non-numeric value makes int.Parse throw,
				// which WithEngine logs and Run turns into InstallFailure.
				var region = e.ContainsVariable("MonRegion") ? int.Parse(e.GetVariableString("MonRegion")) : 0;
				navigationHub.InstallationContextHolder.CurrentContext.Region = region;
			}
		});

		if (this.command.Resume == ResumeType.Reboot)
		{
			// Both reads pass emptyIfMissing, so missing variables become empty strings instead of
			// exceptions.
			this.resumeAfterPackage = this.GetStringVariable(Bootstrapper.ForcedRestartPackageVarName, true);

			var resumeData = this.GetStringVariable(Bootstrapper.SettingsStateVarName, true);
			ui.Resume(resumeData);
		}

		WithEngine(e =>
		{
			// Blocks until the UI finishes configuration. NoUiExperience returns null at once.
			var installationContext = ui.WaitForConfigurationComplete();
			
			e.SetVariableString(Bootstrapper.SettingsStateVarName, InstallResumeEncoder.EncodeResumeData(installationContext), false);
		});

		// Cancelling is disabled while Apply runs and enabled again afterwards.
		ui.SetCanCancel(false);

		if (!cancelled)
		{
			WithEngine(e => e.Apply(ui.Handle));
		}

		ui.SetCanCancel(true);

		WithEngine(e =>
		{
			// The exit code is Success even when Apply failed. The apply status reaches only the
			// UI, through PackagesInstalled.
			ui.WaitForCompleted();

			if (installationContextServerTasks != null && this.RunningSilent)
			{
				Task.WaitAll(installationContextServerTasks, TimeSpan.FromMinutes(2.0));
			}
			
			e.Quit((int) ExitCodes.Success);
		});
	}

	/// <summary>
	/// Servers start only for Install. Otherwise this returns null, and the final step checks for
	/// that before waiting.
	/// </summary>
	private Task[]? StartInstallationContextServer(BundleInformation bundleInfo, CancellationToken cancellationToken)
	{
		if (this.command.Action != LaunchAction.Install)
		{
			return null;
		}

		return InstallationContextServer.Start(bundleInfo.TargetType, GetInstallationContext(bundleInfo.TargetType), cancellationToken);
	}

	/// <summary>
	/// An interactive run shares the navigation hub's context, the object the UI fills in. A silent
	/// run builds one from the command line.
	/// </summary>
	private IInstallationContext? GetInstallationContext(InstallationTargetType installationTargetType)
	{
		if (!this.RunningSilent)
		{
			return NavigationHub.Instance.InstallationContextHolder.CurrentContext;
		}

		return CreateInstallationContextFromArguments(installationTargetType);
	}

	/// <summary>
	/// Only Client is supported unattended. Other types log an error and return null, and the pipe
	/// servers still start with that null context.
	/// </summary>
	private IInstallationContext? CreateInstallationContextFromArguments(InstallationTargetType installationTargetType)
	{
		if (installationTargetType == InstallationTargetType.Client)
		{
			return CreateClientInstallationContextFromArguments();
		}

		engine.Log(LogLevel.Error, installationTargetType + " not yet implemented for unattended installations.");
		return null;
	}

	/// <summary>
	/// All three values are required, and GetArgumentValue has already expanded any %VAR%
	/// references in them. A missing value throws ArgumentException, which Run reports as
	/// InstallFailure.
	/// </summary>
	private IInstallationContext CreateClientInstallationContextFromArguments()
	{
		var cmd = command.ParseCommandLine();

		var installationFolder = cmd.GetArgumentValue("INSTALLATION_FOLDER");
		var licensePath = cmd.GetArgumentValue("LICENSE_PATH");
		var serverAddress = cmd.GetArgumentValue("SERVER_ADDRESS");
		
		if (installationFolder == null || licensePath == null || serverAddress == null)
		{
			throw new ArgumentException("Make sure to provide the INSTALLATION_FOLDER, LICENSE_PATH and SERVER_ADDRESS arguments.");
		}

		return new Installer.Client.ClientInstallationContext
		{
			InstallationFolder = installationFolder,
			LicensePath = licensePath,
			SelectedServer = new ServerInformation {Address = serverAddress},
			ServerAddress = serverAddress
		};
	}

	private bool ConfirmUninstall(string productName)
	{
		// The default button is Yes. Any other result, including closing the box, counts as
		// declining.
		return 
			MessageBox.Show($"Are you sure you want to uninstall {productName}?", "Confirm uninstall", MessageBoxButton.YesNo, MessageBoxImage.Question, MessageBoxResult.Yes) 
			== MessageBoxResult.Yes;
	}

	private void ErrorAddressInUse()
	{
		MessageBox.Show("Can not initialize communication link - another instance of MONITOR setup is already running.", "Communication error", MessageBoxButton.OK, MessageBoxImage.Error);
	}

	/// <summary>
	/// The event log write may fail silently. The engine log is written in either case.
	/// </summary>
	private void Log(string message)
	{
		try
		{
			EventLog.WriteEntry("Bootstrapper.Log", message, EventLogEntryType.Error);
		}
		catch (Exception)
		{
			// The event source may be unavailable; the engine log still receives the message.
		}
		engine.Log(LogLevel.Error, message);
	}

	/// <summary>
	/// Quits at once. The cancelled flag then turns the remaining WithEngine steps into no-ops.
	/// </summary>
	private void UserCanceledInstall()
	{
		this.cancelled = true;
		this.engine.Quit((int) ExitCodes.InstallUserexit);
	}

	/// <summary>
	/// Exceptions are logged here and rethrown, so Run logs them a second time and sets the exit
	/// code.
	/// </summary>
	private void WithEngine(Action<IEngine> action)
	{
		try
		{
			if (!cancelled)
			{
				action.Invoke(engine);
			}
		}
		catch (Exception e)
		{
			Log(e.ToString());
			throw;
		}
	}

	/// <summary>
	/// The engine reports a variable that cannot be read as a COMException.
	/// </summary>
	private string GetStringVariable(string varName, bool emptyIfMissing)
	{
		try
		{
			return engine.GetVariableString(varName);
		}
		catch (COMException e)
		{
			engine.Log(LogLevel.Error, $"Error while getting StringVariable [{varName}], ErrorCode={e.ErrorCode}");
			engine.Log(LogLevel.Error, $"{e}");
			if (emptyIfMissing)
			{
				return string.Empty;
			}
			throw;
		}
	}

	private void PlanningRelatedBundle(object sender, PlanRelatedBundleEventArgs e)
	{
		// During install, any related bundle the engine would leave alone (State None) is forced
		// to be removed.
		if (command.Action == LaunchAction.Install && e.State == RequestState.None)
		{
			e.State = RequestState.ForceAbsent;
		}
	}

	/// <summary>
	/// Launch the UI for the given <see cref="InstallationTargetType"/>.
	/// In case the UI is not active, a dummy reporter is instantiated instead.
	/// The remaining code will not distinguish which type it got.
	/// </summary>
	private IUserExperience LaunchUi(bool uiEnabled, InstallationTargetType targetType, LaunchAction action)
	{
		IUserExperience userExperience;
		
		if (uiEnabled && action == LaunchAction.Install)
		{
			userExperience = UiBridge.Create(targetType);
		}
		else
		{
			userExperience = new NoUiExperience();
		}

		// One wrapper per launch receives the Progress, ExecuteProgress, ExecuteMsiMessage and
		// CacheAcquireProgress events and forwards each to userExperience.
		ProgressInfoWrapper progressWrapper = new ProgressInfoWrapper(userExperience, this.BootstrapperApplicationData.Bundle.Packages, targetType);
		
		Progress += progressWrapper.OnProgress;
		ExecuteProgress += progressWrapper.ExecuteProgress;
		ExecuteMsiMessage += progressWrapper.ExecuteMsiMessage;
		CacheAcquireProgress += progressWrapper.AcquireSourceProgress;
		
		return userExperience;
	}
}
