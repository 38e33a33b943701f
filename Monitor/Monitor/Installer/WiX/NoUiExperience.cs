/*
 * Stands in for the user interface when the UI is disabled or the action is not Install. Every
 * method returns at once: configuration yields null and completion yields true.
 */
using System;
using System.Threading;
using System.Timers;
using System.Windows;
using System.Windows.Interop;
using Monitor.Installer.Framework;
using Monitor.Installer.Framework.PackageManagement;
using Monitor.Installer.Framework.v2.Infrastructure;
using Monitor.Installer.WiX.Common;
using Monitor.Installer.WiX.Common.Util;
using Monitor.Installer.WiX.Installer;

namespace Monitor.Installer.WiX;

class NoUiExperience : IUserExperience
{
	private readonly Window window;

	public nint Handle { get; }

	public event Action UserCanceled;

	public NoUiExperience()
	{
		// The window is never shown. It exists only so Handle gives Elevate and Apply a native
		// window handle.
		window = new Window();
		var wih = new WindowInteropHelper(window);
		wih.EnsureHandle();
		Handle = wih.Handle;
	}

	public IInstallationContext? WaitForConfigurationComplete()
	{
		return null;
	}

	public bool WaitForCompleted()
	{
		return true;
	}

	public void PackagesInstalled(bool success)
	{

	}

	public void Progress(ProgressUpdate progressUpdate)
	{
	}

	public void Resume(string settings)
	{
	}

	public void RestartRequested()
	{
	}

	public void SetCanCancel(bool cancelAllowed)
	{
	}

	public void Cancel()
	{
		// Raising UserCanceled makes Bootstrapper mark the run cancelled and quit with
		// InstallUserexit.
		UserCanceled?.Invoke();
	}
}
