/*
 * Base for target installers: Initialize resolves the communication link and stores the uninstall
 * flag, then Execute runs the subclass work.
 */
namespace Monitor.Installer.WiX.Common;

using Monitor.Installer.Framework.v2.IoC;
using System;

public abstract class InstallerBase : IInstaller
{
    public ICommunicationLink Proxy { get; set; }

    public bool Uninstall { get; set; }

    public void Initialize(IIocResolver resolver, bool uninstall)
    {
        Proxy = resolver.Resolve<ICommunicationLink>();
        Uninstall = uninstall;
    }

    protected abstract int ExecuteInternal(IIocResolver resolver);

    public int Execute(IIocResolver resolver)
    {
        try
        {
            var result = ExecuteInternal(resolver);
            // In uninstall mode the result is always 0, even after an exception, which is logged
            // and swallowed; during install, exceptions are logged and rethrown.
            if (Uninstall)
            {
                return 0;
            }

            return result;
        }
        catch (Exception ex)
        {
            Proxy?.Log(ex.ToString());
            if (Uninstall)
            {
                return 0;
            }

            throw;
        }
    }

    public virtual void Register(IIocRegistrator registrator)
    {
        // no code here, intentional
    }
}
