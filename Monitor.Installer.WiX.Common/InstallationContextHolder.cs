/*
 * Keeps the current context as type T, created by the subclass at construction or replaced by
 * Resume from an encoded token.
 */
namespace Monitor.Installer.WiX.Common;

using Monitor.Installer.Framework.v2.Infrastructure;

public abstract class InstallationContextHolder<T> : IInstallationContextHolder where T : class, IInstallationContext
{
    public T CurrentContext { get; private set; }

    IInstallationContext IInstallationContextHolder.CurrentContext => CurrentContext;

    public InstallationContextHolder()
    {
        // Null if CreateContext returns a context that is not a T.
        CurrentContext = CreateContext() as T;
    }

    protected abstract IInstallationContext CreateContext();

    public void Resume(string encodedState)
    {
        CurrentContext = InstallResumeEncoder.DecodeResumeData<T>(encodedState);
    }
}
