/*
 * Finds leftover install folders of a product: the folders of its non-installed packages that
 * still exist on disk, minus the installed package's folder.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Monitor.Installer.Framework.PackageManagement
{
    public static class ProductExtensions
    {
        public static IReadOnlyCollection<DirectoryInfo> GetOrphanedInstallationDirectories(this Product product, IPackageManager packageManager)
        {
            var installedPackage = packageManager.Database.GetInstalledPackage(product.Id);
            var installedDir = installedPackage?.GetFullInstalledPath(packageManager);
            // Duplicate paths are removed by their raw string before the disk check. With no
            // installed package, the exclusion compares against null and keeps every existing
            // folder.
            return product.Packages
                .Where(x => !x.IsInstalled)
                .Select(package => package.GetFullInstalledPath(packageManager))
                .Distinct()
                .Select(installedPath => new DirectoryInfo(installedPath))
                .Where(di => di.Exists && di.FullName != installedDir)
                .ToList();
        }
    }
}
