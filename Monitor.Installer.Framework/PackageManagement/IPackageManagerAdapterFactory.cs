/*
 * Builds package manager adapters from settings, with or without an environment id.
 */
using System;

namespace Monitor.Installer.Framework.PackageManagement;

public interface IPackageManagerAdapterFactory
{
    IPackageManagerAdapter Create(IPackageManagerSettings settings, Int64 environmentId);
    IPackageManagerAdapter Create(IPackageManagerSettings settings);
}
