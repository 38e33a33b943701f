/*
 * Selects either a normal or a bootstrap package manager initialization.
 */
namespace Monitor.Installer.Framework.PackageManagement;

public enum InitializationLevel
{
    Normal,
    Bootstrap
}
