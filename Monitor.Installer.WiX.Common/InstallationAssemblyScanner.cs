namespace Monitor.Installer.WiX.Common;

using Framework.PackageManagement;
using Framework.v2.Pipelining;
using System;
using System.IO;
using System.Linq;
using System.Reflection;

/// <summary>
/// Performs all necessary scans to get a working installation context for a selected installation target.
/// </summary>
public class InstallationAssemblyScanner : IInstallationAssemblyScanner
{
    /// <summary>
    /// Returns an <see cref="IInstaller"/> for the provided <see cref="InstallationTargetType"/>.
    /// </summary>
    public IInstaller GetInstallerForTarget(InstallationTargetType targetType)
    {
        // Undefined has no installer assembly, so no scan is attempted and callers must handle null.
        if (targetType is InstallationTargetType.Undefined)
        {
            return null;
        }

        // Single throws unless the target assembly defines exactly one implementor, so adding a
        // second installer type breaks this target.
        var installerType = ScanForImplementors(targetType, typeof(IInstaller)).Single();
        return Activator.CreateInstance(installerType) as IInstaller;
    }

    /// <summary>
    /// Returns all implementations of <see cref="IPipelineStep"/> for the provided <see cref="InstallationTargetType"/>.
    /// </summary>
    public Type[] GetPipelineStepImplementors(InstallationTargetType targetType)
    {
        if (targetType is InstallationTargetType.Undefined)
        {
            return [];
        }

        // Order follows the assembly's type definitions; an empty array means the target has no
        // steps.
        return ScanForImplementors(targetType, typeof(IPipelineStep));
    }

    /// <summary>
    /// Returns an <see cref="IInstallationContextHolder"/> for the provided <see cref="InstallationTargetType"/>.
    /// </summary>
    public IInstallationContextHolder GetContextHolderForTarget(InstallationTargetType targetType)
    {
        if (targetType is InstallationTargetType.Undefined)
        {
            return null;
        }

        // Same exactly-one rule as the installer lookup.
        var holderType = ScanForImplementors(targetType, typeof(IInstallationContextHolder)).Single();
        return Activator.CreateInstance(holderType) as IInstallationContextHolder;
    }

    /// <summary>
    /// Finds implementing types within the provided <see cref="InstallationTargetType"/>.
    /// </summary>
    private Type[] ScanForImplementors(InstallationTargetType targetType, Type @interface)
    {
        // Each target lives in its own assembly whose name ends in the enum name, so renaming an
        // enum member needs the matching assembly renamed too.
        var assemblyName = $"Monitor.Installer.WiX.Installer.{targetType}";
        // Only directly implemented interfaces count, as reported by ImplementedInterfaces;
        // abstract types that qualify are returned as well.
        return TryLoadAssembly(assemblyName)
            .DefinedTypes
            .Where(t => t.ImplementedInterfaces.Contains(@interface))
            .ToArray();
    }

    private Assembly TryLoadAssembly(string assemblyName)
    {
        try
        {
            // Load by display name first; if the loader can't find it, fall back to treating the
            // name as a file path.
            return AppDomain.CurrentDomain.Load(assemblyName);
        }
        catch (FileNotFoundException)
        {
            return Assembly.LoadFrom(assemblyName);
        }
    }
}
