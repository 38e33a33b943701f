/*
 * Checks the package dependency resolver and the install baton. Packages are built from a product
 * id, a version and dependencies, then grouped by product id into an in-memory database. The
 * resolver walks an application's dependencies into the baton's queue. The baton accepts one
 * package per product, counts affected files, records failed files and raises events for
 * downloads, files and package logic.
 */
using Monitor.Installer.Framework.PackageManagement;
using Monitor.Installer.Framework.Packaging;

namespace Monitor.Tests.Framework;

public class PackageManagementTests
{
    private static PackageInformation Package(long productId, string version, params (long Product, string Version)[] dependencies)
    {
        var header = new PackageHeader { ProductId = productId, Version = new Version(version) };
        header.Dependencies.AddRange(dependencies.Select(d => new PackageDependency { ProductId = d.Product, Version = new Version(d.Version) }));
        return new PackageInformation(5) { Header = header };
    }

    private static Database DatabaseOf(params PackageInformation[] packages)
    {
        var database = new Database();
        // One Product per distinct id, holding all of that product's versions.
        database.Products.AddRange(packages.GroupBy(p => p.ProductId)
            .Select(g => new Product { Id = g.Key, Packages = g.ToList() }));
        return database;
    }

    [Fact]
    public void Dependencies_are_queued_before_their_dependents_at_the_highest_matching_version()
    {
        var app = Package(1, "1.0.0.0", (2, "2.1.0.0"));
        var newest = Package(2, "2.1.5.0", (3, "3.0.0.0"));
        var database = DatabaseOf(app, Package(2, "2.1.0.0"), newest, Package(2, "2.2.0.0"), Package(3, "3.0.0.0"));
        var baton = new InstallBaton(database);

        new PackageDependencyResolver(database).AnalyzeDependenciesForInstall(app, baton);

        Assert.Equal(new long[] { 3, 2, 1 }, baton.Dependencies.Select(p => p.ProductId));
        Assert.Same(newest, baton.Dependencies[1]);
    }

    [Fact]
    public void A_dependency_that_no_product_offers_is_unresolved()
    {
        var app = Package(1, "1.0.0.0", (9, "1.0.0.0"));
        var database = DatabaseOf(app);

        var error = Assert.Throws<UnresolvedDependencyException>(
            () => new PackageDependencyResolver(database).AnalyzeDependenciesForInstall(app, new InstallBaton(database)));

        Assert.Equal(new Version(1, 0, 0, 0), error.PackageVersion);
    }

    [Fact]
    public void The_baton_counts_files_once_per_product_and_raises_its_events()
    {
        var content = Monitor.Installer.Framework.Packaging.Package.Create(new PackageHeader()).Content;
        content.Root.AddFile("a.dll", new byte[] { 1 });
        content.Root.AddFolder("sub").AddFile("b.dll", new byte[] { 2 });
        var first = Package(1, "1.0.0.0");
        first.Filesystem = content.Root;
        var baton = new InstallBaton(DatabaseOf(first));
        var seen = new List<string>();
        baton.OnFileProcessing += (p, f) => seen.Add("file " + f.Name);
        baton.OnPackageDownloading += (p, length) => seen.Add("download " + length);
        baton.OnPackageLogicExecuting += (p, operation) => seen.Add("logic " + operation);

        // The first package of product 1 is accepted; another version of the same product is
        // refused.
        Assert.True(baton.AddDependency(first));
        Assert.False(baton.AddDependency(Package(1, "2.0.0.0")));
        baton.PackageDownloading(first, 10);
        // Nodes[0] is a.dll, the first node added to the root.
        baton.FileProcessing(first, (Monitor.Installer.Framework.Packaging.Filesystem.FileSpecification)content.Root.Nodes[0]);
        baton.ExecutingPackageLogic(first, OperationType.Installation);
        Assert.True(baton.AddFailedFile("/tmp/X.dll", OperationType.Installation));
        // This path differs only in case from the failed path already added, so it counts as a
        // duplicate.
        Assert.False(baton.AddFailedFile("/tmp/x.DLL", OperationType.Installation));

        // a.dll plus sub/b.dll: files in subfolders count, and the refused second package of
        // product 1 adds none.
        Assert.Equal(2, baton.AffectedFiles);
        Assert.Equal(new[] { "download 10", "file a.dll", "logic Installation" }, seen);
    }
}
