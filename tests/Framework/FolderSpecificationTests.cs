/*
 * Checks that a package folder specification built in memory verifies against files on disk and
 * reports the file whose contents differ.
 */
using Monitor.Installer.Framework.Packaging;

namespace Monitor.Tests.Framework;

public class FolderSpecificationTests : IDisposable
{
    private readonly string root = Path.Combine(Path.GetTempPath(), "monitor-pkg-" + Guid.NewGuid().ToString("N"));

    public void Dispose() => Directory.Delete(root, true);

    [Fact]
    public void Integrity_holds_for_written_files_and_names_a_changed_one()
    {
        var folder = Package.Create(new PackageHeader()).Content.Root;
        folder.AddFile("a.dll", new byte[] { 1, 2 });
        // AddFolder returns the subfolder, so b.dll is recorded under bin.
        folder.AddFolder("bin").AddFile("b.dll", new byte[] { 3 });
        // This also creates root, which Dispose later deletes.
        Directory.CreateDirectory(Path.Combine(root, "bin"));
        File.WriteAllBytes(Path.Combine(root, "a.dll"), new byte[] { 1, 2 });
        File.WriteAllBytes(Path.Combine(root, "bin", "b.dll"), new byte[] { 3 });

        Assert.True(folder.VerifyIntegrity(root, out _));

        // The new file has the same length but a different byte, so the check must compare
        // content, not size; the reported path is the full path on disk.
        File.WriteAllBytes(Path.Combine(root, "bin", "b.dll"), new byte[] { 4 });
        Assert.False(folder.VerifyIntegrity(root, out var failed));
        Assert.Equal(Path.Combine(root, "bin", "b.dll"), failed);
    }
}
