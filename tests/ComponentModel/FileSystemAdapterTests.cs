/*
 * Exercises FileSystemAdapter file and directory operations and UpwardDirectoryTraverser under a
 * unique temporary root. Dispose removes that root through the adapter. The traverser gets the
 * adapter and a directory factory, and it walks from a start directory toward the file system
 * root.
 */
using Monitor.ComponentModel.Utils.FileSystem;

namespace Monitor.Tests.ComponentModel;

public class FileSystemAdapterTests : IDisposable
{
    private readonly string root = Path.Combine(Path.GetTempPath(), "monitor-fs-" + Guid.NewGuid().ToString("N"));
    private readonly FileSystemAdapter adapter = new FileSystemAdapter();

    public void Dispose() => adapter.SafeDeleteDirectory(root);

    [Fact]
    public void Writes_reads_copies_and_deletes_files_and_directories()
    {
        var sub = Path.Combine(root, "a", "b");
        // Creates both levels at once; the file written below needs them.
        adapter.CreateDirectory(sub);
        var file = Path.Combine(sub, "f.txt");
        adapter.WriteAllText(file, "hello");
        adapter.CopyFile(file, Path.Combine(root, "g.txt"));
        // The read-only flag means the later SafeDeleteDirectory has to remove a folder that holds
        // a read-only file.
        File.SetAttributes(file, FileAttributes.ReadOnly);

        Assert.Equal("hello", adapter.ReadAllText(Path.Combine(root, "g.txt")));
        // The two files are f.txt and its copy g.txt, found across subdirectories.
        Assert.Equal(2, adapter.GetFiles(root, "*.txt", SearchOption.AllDirectories).Length);
        // g.txt already exists, so the no-overwrite copy throws.
        Assert.Throws<IOException>(() => adapter.CopyFileNoOverWrite(file, Path.Combine(root, "g.txt")));

        // Deleting a file that does not exist does not throw.
        adapter.SafeDeleteFile(Path.Combine(root, "missing.txt"));
        adapter.SafeDeleteDirectory(Path.Combine(root, "a"));

        Assert.False(adapter.DirectoryExists(Path.Combine(root, "a")));
        Assert.True(adapter.FileExists(Path.Combine(root, "g.txt")));
    }

    [Fact]
    public void Upward_search_finds_the_nearest_directory_holding_the_file()
    {
        var deep = Path.Combine(root, "x", "y", "z");
        adapter.CreateDirectory(deep);
        adapter.WriteAllText(Path.Combine(root, "marker.json"), "{}");
        adapter.WriteAllText(Path.Combine(root, "x", "y", "marker.json"), "{}");
        var traverser = new UpwardDirectoryTraverser(new DirectoryInfoAdapterFactory(new UserAccessRightsHelper()), adapter);

        // Both x/y and the root hold the marker; the search stops at x/y, the nearer one.
        Assert.Equal(Path.Combine(root, "x", "y"), traverser.LocateByFileName(deep, "marker.json").FullName);
        // A name found nowhere on the way up gives null.
        Assert.Null(traverser.LocateByFileName(deep, "nowhere-" + Guid.NewGuid().ToString("N")));
        // A start directory that does not exist throws instead of returning null.
        Assert.Throws<DirectoryNotFoundException>(() => traverser.LocateByFileName(Path.Combine(root, "missing"), "marker.json"));
    }
}
