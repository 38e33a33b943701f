using Monitor.Installer.Framework.PackageManagement;

namespace Monitor.Installer.Framework.ComponentLoaders
{
    /// <summary>
    /// Loads the certificate component of an installation.
    /// </summary>
    public interface ICertificateLoader
    {
        /// <summary>
        /// Loads the certificate by searching upwards through the directory structure.
        /// </summary>
        ComponentLoadResult<Certificate> Load();
    }
}
