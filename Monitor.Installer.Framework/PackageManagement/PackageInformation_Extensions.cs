using Monitor.Installer.Framework.Packaging.Filesystem;
using System;
using System.IO;
using System.Linq;

namespace Monitor.Installer.Framework.PackageManagement
{
    public static class PackageInformation_Extensions
    {
        /// <summary>
        /// Folder under the root for server-side packages.
        /// </summary>
        private static String ServerPath = "MONITOR Server";

        /// <summary>
        /// Gets the installed path of a package. This is constructed based on root folder name and emitted name of the <see cref="FolderSpecification" /> and
        /// possibly, internal revisions of package schema.
        /// </summary>
        /// <param name="package">The <see cref="PackageInformation" /> to retrieve the installation path from.</param>
        /// <returns>System.String.</returns>
        public static string GetInstalledPath(this PackageInformation package, IInstallationTransactionContext context) => GetInstalledPath(package, context.PackageManager);

        /// <summary>
        /// Gets the full filesystem installation path of a package. This is returned as a rooted path.
        /// </summary>
        /// <param name="package">The <see cref="PackageInformation" /> to retrieve the installation path from.</param>
        /// <returns>System.String.</returns>
        public static string GetFullInstalledPath(this PackageInformation package, IInstallationTransactionContext context) => GetFullInstalledPath(package, context.PackageManager);

        /// <summary>
        /// Gets the full filesystem installation path of a package. This is returned as a rooted path.
        /// </summary>
        /// <param name="package">The package.</param>
        /// <param name="packageManager">The package manager.</param>
        /// <returns>A rooted filesystem path to the package installation.</returns>
        public static string GetFullInstalledPath(this PackageInformation package, IPackageManager packageManager) => Path.GetFullPath(GetInstalledPath(package, packageManager));

        /// <summary>
        /// Gets the installed path of a package. This is constructed based on root folder name and emitted name of the <see cref="FolderSpecification" /> and
        /// possibly, internal revisions of package schema.
        /// </summary>
        /// <param name="package">The <see cref="PackageInformation" /> to retrieve the installation path from.</param>
        /// <returns>System.String.</returns>
        public static string GetInstalledPath(this PackageInformation package, IPackageManager packageManager)
        {
            if (package == null)
            {
                throw new ArgumentNullException(nameof(package));
            }

            // Assumes the first filesystem node is a folder; anything else fails the cast.
            FolderSpecification root = (FolderSpecification)package.Filesystem.Nodes[0];
            var packageRoot = GetPackageRootPath(package, packageManager);
            // Older layouts nested files one folder deeper, so the first subfolder joins the path,
            // e.g. root\App\bin.
            if (package.PackageRevision < 5 && root.Nodes.Count > 0 && root.Nodes[0].NodeType == NodeType.Folder)
            {
                var subroot = (FolderSpecification)root.Nodes[0];
                return Path.Combine(packageRoot, root.Name, subroot.Name);
            }
            return Path.Combine(packageRoot, root.Name);
        }

        /// <summary>
        /// Gets the package root path.
        /// </summary>
        /// <param name="package">The package.</param>
        /// <param name="packageManager">The package manager.</param>
        /// <returns>System.String.</returns>
        public static string GetPackageRootPath(this PackageInformation package, IPackageManager packageManager)
        {
            // A relative root folder resolves against the current directory, so the result depends
            // on where the process runs.
            var rootPath = Path.IsPathRooted(packageManager.RootFolder) ? packageManager.RootFolder : Path.Combine(Environment.CurrentDirectory, packageManager.RootFolder);
            var product = packageManager.Database.GetProduct(package.ProductId);
            // Only packages that are neither client, standalone nor the server product itself go
            // under the server folder.
            bool isServerInstall = product.IsClientInstallation == false &&
                                   product.IsStandAlone == false &&
                                   product.Id != packageManager.Database.ProductIdentifiers.Server;

            if (isServerInstall == true)
            {
                rootPath = Path.Combine(rootPath, ServerPath);
            }

            return rootPath;
        }

        /// <summary>
        /// Returns an integrity factor from node values in an installation to a filesystem. This is a proportion
        /// of the quantity of files of attributes valid in install / quantity of file specifications.
        /// The given root path is used as the installation path.
        /// </summary>
        /// <param name="package">The package.</param>
        /// <returns>System.Double.</returns>
        public static double GetIntegrityFactor(this PackageInformation package, string rootPath)
        {
            FolderSpecification root = package?.Filesystem;

            if (root == null)
            {
                // -1 marks no filesystem, distinct from a real factor between 0 and 1.
                return -1;
            }

            var aggregate = new CountAggregate();
            CountValidFiles(root, rootPath, aggregate);
            return aggregate.AsFactor();
        }

        private class CountAggregate
        {
            public int Total { get; set; }
            public int Valid { get; set; }

            public double AsFactor() {
                // No files at all also gives -1, avoiding division by zero.
                if (Total == 0)
                {
                    return -1;
                }

                // E.g. 3 valid of 4 files gives 0.75.
                return (1.0 * Valid) / Total;
            }
        }

        /// <summary>
        /// Every non-file node is treated as a folder and searched under its own name.
        /// </summary>
        private static void CountValidFiles(FolderSpecification root, string rootPath, CountAggregate count)
        {
            foreach (Node node in root.Nodes)
            {
                if (node.NodeType == NodeType.File)
                {
                    count.Total++;

                    if (node.VerifyIntegrity(rootPath) == true)
                    {
                        count.Valid++;
                    }
                }
                else
                {
                    CountValidFiles((FolderSpecification)node, Path.Combine(rootPath, node.Name), count);
                }
            }
        }
    }

}
