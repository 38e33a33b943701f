/*
 * Sealed exception carrying no message or inner exception of its own.
 */
using System;

namespace Monitor.Installer.Framework.PackageManagement
{
    public sealed class InstallationCancelledException : Exception
    {
        public InstallationCancelledException()
            : base()
        {
        }
    }
}
