/*
 * A package exposes its header and its content separately.
 */
namespace Monitor.Installer.Framework.Packaging;

public interface IPackage
{
    PackageHeader Header { get; }

    PackageContent Content { get; }
}
