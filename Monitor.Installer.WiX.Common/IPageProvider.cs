/*
 * Returns the pages, named by strings, that are available for an installation target type.
 */
namespace Monitor.Installer.WiX.Common;

using Monitor.Installer.Framework.PackageManagement;

public interface IPageProvider
{
    string[] GetAvailablePages(InstallationTargetType installationTargetType);
}
