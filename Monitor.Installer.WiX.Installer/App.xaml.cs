/*
 * Handles GUI startup by reading the first command-line argument as an installation target name,
 * initialising the navigation hub with that target's context holder and showing the installer
 * window modally; any exception shuts the application down.
 */
using System;
using System.Windows;
using Monitor.Installer.Framework.PackageManagement;
using Monitor.Installer.WiX.Common;

namespace Monitor.Installer.WiX.Installer
{
	/// <summary>
	/// Interaction logic for App.xaml
	/// </summary>
	public partial class App : Application
	{
		private void OnStartup(object sender, StartupEventArgs arguments)
		{
			try
			{
				if (arguments.Args.Length > 0)
				{
					var targetName = arguments.Args[0];

					// Enum.Parse throws on a name that is not a member of the enum, which lands in
					// the catch below.
					var type = (InstallationTargetType)Enum.Parse(typeof(InstallationTargetType), targetName);

					NavigationHub.InitNavigationHub(new InstallationAssemblyScanner().GetContextHolderForTarget(type));

					new InstallerWindow(type).ShowDialog();
				}
			}
			catch
			{
				Current.Shutdown();
			}

		}
	}
}
