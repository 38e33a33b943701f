/*
 * Read-only view of a package manager's configuration and collaborators: root folder, database
 * path, local source, server address, database, certificate, network client and installation
 * target type.
 */
using System;
using Monitor.Installer.Framework.Network;

namespace Monitor.Installer.Framework.PackageManagement;

public interface IPackageManager
{
    String RootFolder { get; }

    String DatabasePath { get; }

    String LocalSource { get; }

    String ServerAddress { get; }

    Database Database { get; }

    Certificate Certificate { get; }
    INetworkClient NetworkClient { get; }

    InstallationTargetType InstallationTargetType { get; }

}
