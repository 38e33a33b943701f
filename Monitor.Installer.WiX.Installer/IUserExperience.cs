using System;
using Monitor.Installer.Framework.v2.Infrastructure;
using Monitor.Installer.WiX.Common;

namespace Monitor.Installer.WiX.Installer
{
	/// <summary>
	/// What the bootstrapper drives while it detects, plans and applies: the wizard or, in silent
	/// runs, a reporter that shows nothing.
	/// </summary>
	public interface IUserExperience
	{
		/// <summary>
		/// The window handle the engine elevates and applies with.
		/// </summary>
		nint Handle { get; }

		event Action UserCanceled;

		/// <summary>
		/// Blocks until the user has finished configuring; null when there is nothing to configure.
		/// </summary>
		IInstallationContext WaitForConfigurationComplete();

		/// <summary>
		/// Blocks until the user has left the experience.
		/// </summary>
		bool WaitForCompleted();

		void PackagesInstalled(bool success);

		void Progress(ProgressUpdate progressUpdate);

		void Resume(string settings);

		void RestartRequested();

		void SetCanCancel(bool cancelAllowed);

		void Cancel();
	}
}
