using Monitor.Installer.Framework.General;
using Monitor.Installer.Framework.Packaging;
using Monitor.Installer.Framework.Packaging.Filesystem;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Monitor.Installer.Framework.PackageManagement
{
    /// <summary>
    /// An object which represents client information about a <see cref="PackageHeader"/>. This includes package id numbers and installation status.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("PackageInformation(id:{PackageId} ver:{Version} prod:{ProductId}, Installed:{IsInstalled})")]
    [Serializable]
    public class PackageInformation : ClientEntityBase, IComparable<PackageInformation>
    {
        /// <summary>
        /// Revision picks the metadata layout; revisions below 5 lay out install paths differently.
        /// </summary>
        public PackageInformation(int packageRevision)
        {
            this.PackageRevision = packageRevision;
        }

        /// <summary>
        /// Gets or sets the header.
        /// </summary>
        public PackageHeader Header { get; set; }

        /// <summary>
        /// Gets or sets the filesystem.
        /// </summary>
        /// <value>The filesystem.</value>
        public FolderSpecification Filesystem { get; set; }

        /// <summary>
        /// Gets or sets the package identifier for an installed package.
        /// </summary>
        /// <value>The package identifier.</value>
        public long PackageId { get; set; }

        /// <summary>
        /// Gets or sets an array of target product ids this package is installed to.
        /// </summary>
        /// <value>The package installed on.</value>
        public long[] IsInstalledBy { get; set; }
        /// <summary>
        /// Gets or sets the installed by.
        /// </summary>
        /// <value>The package installed by.</value>
        public string InstalledBy { get; set; }

        /// <summary>
        /// Gets or sets the signature.
        /// </summary>
        /// <value>The signature.</value>
        public byte[] Signature { get; set; }

        /// <summary>
        /// Gets a value indicating the archive size.
        /// </summary>
        public long Size { get; set; }

        /// <summary>
        /// Indicates the metadata schema version
        /// </summary>
        public int PackageRevision { get; protected set; }

        /// <summary>
        /// Gets the product identifier, bringing it up from within the Header.
        /// </summary>
        /// <value>The identifier.</value>
        public long ProductId
        {
            get
            {
                // Header must be set before reading this or the other header-backed properties, or
                // they throw.
                return this.Header.ProductId;
            }
        }

        /// <summary>
        /// Gets the person who created the package, bringing it up from within the Header.
        /// </summary>
        /// <value>The person who created the package.</value>
        public string CreatedBy
        {
            get
            {
                return this.Header.CreatedBy;
            }
        }

        /// <summary>
        /// Gets the name of the package.
        /// </summary>
        /// <value>The name.</value>
        public string Name
        {
            get
            {
                // The name is just the version text, so two products with the same version share a
                // name.
                return this.Version.ToString();
            }
        }

        /// <summary>
        /// Gets the truncated version used to correspond to server versions.
        /// </summary>
        /// <value>The truncated version.</value>
        public string TruncatedVersion
        {
            get
            {
                // Truncated form is what ordering comparisons use.
                return this.Version.Truncate().ToString();
            }
        }

        /// <summary>
        /// Gets the date and time the package was created when.
        /// </summary>
        /// <value>The created when.</value>
        public DateTime CreatedWhen
        {
            get
            {
                return this.Header.CreatedWhen;
            }
        }

        /// <summary>
        /// Gets the package version, bringing it up from within the Header.
        /// </summary>
        /// <value>The version.</value>
        public Version Version
        {
            get
            {
                return this.Header.Version;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this package is installed.
        /// </summary>
        /// <value><c>true</c> if this instance is installed; otherwise, <c>false</c>.</value>
        public bool IsInstalled
        {
            get
            {
                // Installed means targets were set; an empty array still counts as installed, only
                // null does not.
                return this.IsInstalledBy != null;
            }
        }

        /// <summary>
        /// Gets the dependencies.
        /// </summary>
        /// <value>The dependencies.</value>
        public List<PackageDependency> Dependencies
        {
            get
            {
                return this.Header.Dependencies;
            }
        }

        /// <summary>
        /// Sets the package identifier of the installed package.
        /// </summary>
        /// <param name="packageId">The package identifier.</param>
        /// <returns>PackageInformation.</returns>
        public PackageInformation SetPackageId(long packageId)
        {
            this.PackageId = packageId;
            return this;
        }

        /// <summary>
        /// Sets the name of the package installer.
        /// </summary>
        /// <param name="installedBy">The installer.</param>
        /// <returns>PackageInformation.</returns>
        public PackageInformation SetPackageInstalledBy(string installedBy)
        {
            this.InstalledBy = installedBy;
            return this;
        }

        /// <summary>
        /// Sets a list of targets packages this is installed on.
        /// </summary>
        /// <param name="targets">The targets.</param>
        /// <returns>PackageInformation.</returns>
        public PackageInformation SetPackageInstalled(params long[] targets)
        {
            // Passing no targets sets an empty array, which still marks the package installed.
            this.IsInstalledBy = targets;
            return this;
        }

        /// <summary>
        /// Compares the current object with another object of the same type.
        /// </summary>
        /// <param name="other">An object to compare with this object.</param>
        /// <returns>
        /// A 32-bit signed integer that indicates the relative order of the objects being compared. The return value has these meanings:
        /// Value Meaning Less than zero This object is less than the <paramref name="other" /> parameter.Zero This object is equal to <paramref name="other" />. Greater than zero This object is greater than <paramref name="other" />.
        /// </returns>
        public int CompareTo(PackageInformation other)
        {
            Version a = Version.Truncate();
            Version b = other.Version.Truncate();
            if (a != b)
            {
                return (a < b) ? -1 : 1;
            }
            return 0;
        }

        /// <summary>
        /// Throws if a is null since it calls CompareTo on it.
        /// </summary>
        public static bool operator <=(PackageInformation a, PackageInformation b)
        {
            return a.CompareTo(b) <= 0;
        }

        public static bool operator >=(PackageInformation a, PackageInformation b)
        {
            return a.CompareTo(b) >= 0;
        }
    }

}
