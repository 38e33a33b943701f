/*
 * Settings for setting up a package manager: root folder, certificate path and package directory
 * overrides, server address, target type and initialization level.
 */
using System;

namespace Monitor.Installer.Framework.PackageManagement;

public interface IPackageManagerSettings
{
    String RootFolder { get; }

    String CertificatePathOverride { get; }

    String PackageDirectoryOverride { get; }

    String ServerAddress { get; }

    InstallationTargetType TargetType { get; }

    InitializationLevel InitializationLevel { get; }
}
