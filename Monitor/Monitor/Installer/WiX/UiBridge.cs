/*
 * Passes creation of the interactive user experience for a target type on to UiControlWrapper.
 */
using Monitor.Installer.Framework;
using Monitor.Installer.Framework.PackageManagement;
using Monitor.Installer.WiX.Installer;

namespace Monitor.Installer.WiX
{
	class UiBridge
	{
		public static IUserExperience Create(InstallationTargetType targetType)
		{
			return UiControlWrapper.Create(targetType);
		}
	}
}
