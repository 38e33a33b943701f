/*
 * Whether a package is Installed or only Available.
 */
namespace Monitor.Installer.Framework.PackageManagement;

public enum PackageState
{
    Installed,
    Available
}
