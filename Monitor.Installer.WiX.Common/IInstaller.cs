namespace Monitor.Installer.WiX.Common;

using Monitor.Installer.Framework.v2.IoC;

/// <summary>
/// A target's installer: Initialize, then Register its own services over the defaults, then Execute,
/// whose result is the process exit code.
/// </summary>
public interface IInstaller
{
    void Initialize(IIocResolver resolver, bool uninstall);

    int Execute(IIocResolver resolver);

    void Register(IIocRegistrator registrator);
}
