/*
 * Turns package manager events into progress messages sent over a communication link. Initialize
 * builds a reporter that subscribes to the baton's file and download events. The baton's handlers
 * keep it reachable, so no reference is returned. The percentage is the number of files processed
 * so far out of the baton's AffectedFiles.
 */
namespace Monitor.Installer.WiX.Common;

using Monitor.Installer.Framework.PackageManagement;
using System.Collections.Generic;

public class ProgressReporter
{
    private readonly ICommunicationLink link;
    private readonly string displayName;
    private readonly Dictionary<long, string> productNameLookup;

    private readonly long totalProgress;
    private long currentProgress;

    private ProgressReporter(InstallBaton baton, PackageManager manager, ICommunicationLink link, string displayName)
    {
        this.link = link;
        this.displayName = displayName;

        this.productNameLookup = new Dictionary<long, string>();
        foreach (var dependency in baton.Dependencies)
        {
            var product = manager.Database.GetProduct(dependency.ProductId);
            // Uses the product name from the database, or a name built from the dependency when
            // the product is not found.
            productNameLookup[dependency.ProductId] = product?.Name ?? "Monitor Package " + dependency.Name;
        }

        this.totalProgress = baton.AffectedFiles;
        this.currentProgress = 0;

        baton.OnFileProcessing += OnFileProcessing;
        baton.OnPackageDownloading += OnPackageDownloading;
    }

    private void OnPackageDownloading(PackageInformation package, long progress)
    {
        // Packages that are not among the baton's dependencies fall back to their own name.
        if (!productNameLookup.TryGetValue(package.ProductId, out var productName))
        {
            productName = package.Name;
        }
        SendProgress($"Downloading {productName}");
    }

    private void SendProgress(string message)
    {
        // Integer math multiplies before dividing: 3 of 8 files gives 300 / 8 = 37. Download
        // messages reuse the current file count without advancing it.
        this.link?.ReportProgress(new ProgressUpdate
        {
            Message = message,
            OverallProgressPercentage = null,
            ProgressPercentage = (int)(this.currentProgress * 100 / this.totalProgress),
            Package = this.displayName,
        });
    }

    private void OnFileProcessing(PackageInformation package, Framework.Packaging.Filesystem.FileSpecification file)
    {
        this.currentProgress++;
        SendProgress($"Installing {file.Filename}");
    }

    public static void Initialize(Framework.PackageManagement.InstallBaton baton, Framework.PackageManagement.PackageManager manager, ICommunicationLink link, string displayName)
    {
        new ProgressReporter(baton, manager, link, displayName);
    }
}
