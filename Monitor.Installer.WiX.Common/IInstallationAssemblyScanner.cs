/*
 * Looks up, for each installation target type, the target's installer, its pipeline step types and
 * its context holder.
 */
namespace Monitor.Installer.WiX.Common;

using Monitor.Installer.Framework.PackageManagement;
using System;

public interface IInstallationAssemblyScanner
{
    IInstaller GetInstallerForTarget(InstallationTargetType targetType);

    Type[] GetPipelineStepImplementors(InstallationTargetType targetType);

    IInstallationContextHolder GetContextHolderForTarget(InstallationTargetType targetType);
}
