using Monitor.Installer.Framework.FileSystem;
using Monitor.Installer.Framework.General;
using Monitor.Installer.Framework.PackageManagement;

namespace Monitor.Installer.Framework.ComponentLoaders
{
    /// <summary>
    /// Component loader for certificate files. Loads certificate.rsa files from monitor installation directories.
    /// </summary>
    public class CertificateLoader : ComponentLoaderBase<Certificate>, ICertificateLoader
    {
        /// <summary>
        /// Gets the filename for certificate components.
        /// </summary>
        protected override string FileName => "certificate.rsa";

        /// <summary>
        /// Initializes a new instance of the <see cref="CertificateLoader"/> class.
        /// </summary>
        /// <param name="directoryTraverser">The directory traverser for locating component files.</param>
        public CertificateLoader(IUpwardInstallationDirectoryTraverser directoryTraverser) : base(directoryTraverser)
        {
        }

        /// <summary>
        /// Loads a certificate from the specified file path.
        /// </summary>
        /// <param name="path">The file path of the certificate to load.</param>
        /// <returns>The loaded certificate.</returns>
        protected override Certificate LoadCore(string path)
        {
            // The traversal and error handling live in the base class; this override only parses
            // the file found at the given path.
            return Certificate.LoadFromFile(path);
        }
    }
}
