using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Interop;
using Monitor.Installer.Framework.PackageManagement;
using Monitor.Installer.Framework.v2.Infrastructure;
using Monitor.Installer.WiX.Common;
using Monitor.Installer.WiX.Common.Util;

namespace Monitor.Installer.WiX.Installer
{
	/// <summary>
	/// The wizard as the bootstrapper's user experience: the installer window runs modal on its own
	/// STA thread, the calls from the engine's thread reach it through the window's dispatcher and
	/// the navigation hub.
	/// </summary>
	public class UiControlWrapper : IUserExperience
	{
		private readonly ManualResetEvent windowReady = new ManualResetEvent(false);
		private readonly ManualResetEvent configurationCompleted = new ManualResetEvent(false);
		private readonly ManualResetEvent windowClosed = new ManualResetEvent(false);
		private InstallerWindow window;
		private bool canCancel = true;
		private bool completed;

		public nint Handle { get; private set; }

		public event Action UserCanceled;

		/// <summary>
		/// The hub gets the target's context holder before the window opens, and Create returns
		/// once the window has a handle.
		/// </summary>
		public static IUserExperience Create(InstallationTargetType targetType)
		{
			NavigationHub.InitNavigationHub(new InstallationAssemblyScanner().GetContextHolderForTarget(targetType));

			var wrapper = new UiControlWrapper();
			NavigationHub.Instance.ConfigurationCompleted += (sender, arguments) => wrapper.configurationCompleted.Set();

			StaThread.Start(() => wrapper.RunWindow(targetType));
			wrapper.windowReady.WaitOne();

			return wrapper;
		}

		private void RunWindow(InstallationTargetType targetType)
		{
			window = new InstallerWindow(targetType);
			window.Closing += OnWindowClosing;
			Handle = new WindowInteropHelper(window).EnsureHandle();
			windowReady.Set();

			window.ShowDialog();

			completed = window.ClosedByCompletion;

			// Leaving the wizard before configuration is done, or not through its final page,
			// cancels the setup; the cancel is raised before the waits wake, so Apply sees it.
			if (!completed || !configurationCompleted.WaitOne(0))
			{
				UserCanceled?.Invoke();
			}

			windowClosed.Set();
		}

		private void OnWindowClosing(object sender, CancelEventArgs arguments)
		{
			arguments.Cancel = !canCancel;
		}

		public IInstallationContext WaitForConfigurationComplete()
		{
			WaitHandle.WaitAny(new WaitHandle[] { configurationCompleted, windowClosed });

			return NavigationHub.Instance.InstallationContextHolder.CurrentContext;
		}

		public bool WaitForCompleted()
		{
			windowClosed.WaitOne();

			return completed;
		}

		public void PackagesInstalled(bool success)
		{
			Dispatch(() => NavigationHub.Instance.PackagesInstalled(success));
		}

		public void Progress(ProgressUpdate progressUpdate)
		{
			Dispatch(() => NavigationHub.Instance.UpdateProgress(progressUpdate));
		}

		public void Resume(string settings)
		{
			NavigationHub.Instance.InstallationContextHolder.Resume(settings);
		}

		public void RestartRequested()
		{
		}

		public void SetCanCancel(bool cancelAllowed)
		{
			canCancel = cancelAllowed;
		}

		public void Cancel()
		{
			Dispatch(() => window.Close());
		}

		/// <summary>
		/// Once the window is gone there is nobody left to tell.
		/// </summary>
		private void Dispatch(Action action)
		{
			if (!windowClosed.WaitOne(0))
			{
				window.Dispatcher.Invoke(action);
			}
		}
	}
}
