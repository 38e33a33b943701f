/*
 * Exception for a package missing on the remote server; a null message is replaced with a default
 * text that says so.
 */
using System;

namespace Monitor.Installer.Framework.PackageManagement
{
    [Serializable]
    public class PackageNotFoundException : Exception
    {
        public PackageNotFoundException() { }

        public PackageNotFoundException(string message, Exception innerException = null)
            : base(message ?? "Requested package was not found on the remote server", innerException) { }
    }
}
