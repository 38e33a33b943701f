/*
 * Exposes the current installation context and a Resume that takes an encoded state string.
 */
namespace Monitor.Installer.WiX.Common;

using Monitor.Installer.Framework.v2.Infrastructure;

public interface IInstallationContextHolder
{
    IInstallationContext CurrentContext { get; }

    void Resume(string encodedState);
}
