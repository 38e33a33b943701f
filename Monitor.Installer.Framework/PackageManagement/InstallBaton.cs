/*
 * Carries the state of one install or uninstall run. Packages are added as dependencies in an
 * order where each follows the listed packages it depends on, and system component products go
 * first. Each addition adds its file count to AffectedFiles, which RecalculateAffectedFiles can
 * later recompute. Failed file paths are collected per operation, progress calls are forwarded to
 * subscribers through events, and the obsolete rollback actions are replayed newest first.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Monitor.Installer.Framework.Packaging;
using Monitor.Installer.Framework.Packaging.Filesystem;

namespace Monitor.Installer.Framework.PackageManagement
{
    public class InstallBaton
    {
        /// <summary>
        /// It is used only to look up a package's product when choosing where the package is
        /// inserted.
        /// </summary>
        private readonly IPackageProvider database;
        private readonly List<IRollbackAction> rollbackActions;

        public InstallBaton(IPackageProvider database)
        {
            this.database = database;
            rollbackActions = new List<IRollbackAction>();
            Dependencies = new List<PackageInformation>();
            FailedRemovedFiles = new List<FileInfo>();
            FailedInstalledFiles = new List<FileInfo>();
        }

        public event InstallationFeedbackEventHandler OnFileProcessing;
        public event DownloadFeedbackEventHandler OnPackageDownloading;
        public event PackageLogicFeedbackEventHandler OnPackageLogicExecuting;

        public List<PackageInformation> Dependencies { get; internal set; }
        public List<FileInfo> FailedRemovedFiles { get; set; }
        public List<FileInfo> FailedInstalledFiles { get; set; }
        public long AffectedFiles { get; set; }

        /// <summary>
        /// Registers a failed file to be used on a report that's going to be sent to the partners later
        /// </summary>
        public bool AddFailedFile(string path, OperationType operationType)
        {
            // FullName normalizes the path and the comparison ignores case, so one file given
            // twice in different forms is recorded once. True means it was newly added; any other
            // operation type records nothing and returns false.
            var file = new FileInfo(path);

            switch (operationType)
            {
                case OperationType.Installation:
                    if (!FailedInstalledFiles.Any(f => string.Equals(f.FullName, file.FullName, StringComparison.OrdinalIgnoreCase)))
                    {
                        FailedInstalledFiles.Add(file);
                        return true;
                    }
                    break;
                case OperationType.Uninstallation:
                    if (!FailedRemovedFiles.Any(f => string.Equals(f.FullName, file.FullName, StringComparison.OrdinalIgnoreCase)))
                    {
                        FailedRemovedFiles.Add(file);
                        return true;
                    }
                    break;
                default:
                    break;
            }

            return false;
        }

        /// <summary>
        /// Returns one past the last listed position of any of the package's dependencies, so those
        /// dependencies come before it. Example: with Dependencies [A, B, C] and a package
        /// depending on A and B, the result is 2, placing it between B and C. Dependencies not yet
        /// listed, or none at all, leave 0.
        /// </summary>
        private int FindIndex(PackageInformation package)
        {
            int insertPoint;

            var product = database.GetProduct(package.ProductId);

            // Products flagged as system components go to the front; an unknown product falls
            // through to the dependency search.
            if (product?.IsSystemComponent == true)
            {
                return 0;
            }

            insertPoint = 0;

            foreach (var dependency in package.Dependencies)
            {
                for (var i = 0; i < Dependencies.Count; i++)
                {
                    if (Dependencies[i].ProductId == dependency.ProductId)
                    {
                        insertPoint = Math.Max(++i, insertPoint);
                    }
                }
            }

            return insertPoint;
        }

        public bool AddDependency(PackageInformation dependency)
        {
            // Duplicates are judged by ProductId alone, so a second version of a listed product is
            // rejected and false is returned.
            if (Dependencies.All(d => d.ProductId != dependency.ProductId))
            {
                var insertPoint = FindIndex(dependency);

                Dependencies.Insert(insertPoint, dependency);

                // Packages without a filesystem add nothing to the count.
                if (dependency.Filesystem != null)
                    AffectedFiles += dependency.Filesystem.RecursiveFileCount;

                return true;
            }

            return false;
        }

        public void FileProcessing(PackageInformation package, FileSpecification file)
        {
            if (OnFileProcessing != null)
                OnFileProcessing(package, file);
        }

        public void PackageDownloading(PackageInformation package, long length)
        {
            if (OnPackageDownloading != null)
                OnPackageDownloading(package, length);
        }

        public void ExecutingPackageLogic(PackageInformation package, OperationType operationType)
        {
            OnPackageLogicExecuting?.Invoke(package, operationType);
        }

        [Obsolete("See Transaction class")]
        public void AddRollbackAction(IRollbackAction action)
        {
            rollbackActions.Add(action);
        }

        [Obsolete("See Transaction class")]
        public void Rollback()
        {
            // The list is reversed so later actions are undone first. Each failure is swallowed,
            // so every remaining action still runs.
            foreach (var e in ((IEnumerable<IRollbackAction>)rollbackActions).Reverse().ToArray())
            {
                try
                {
                    e.Execute();
                }
                catch
                {
                }
            }
        }
    }

    public static class InstallBatonExtensions
    {
        /// <summary>
        /// Replaces the running total from AddDependency. It counts only packages with a filesystem
        /// whose product can be installed or is not found in the database.
        /// </summary>
        public static void RecalculateAffectedFiles(this InstallBaton baton, PackageManager packageManager )
        {
            var q = from d in baton.Dependencies
                    let product = packageManager.Database.GetProduct(d.ProductId)
                    let package = d
                    where package.Filesystem != null &&
                            (product?.CanInstall(packageManager) ?? true)
                    select new
                    {
                        package.Filesystem.RecursiveFileCount
                    };

            baton.AffectedFiles = q.Sum(x => x.RecursiveFileCount);
        }
    }
}
