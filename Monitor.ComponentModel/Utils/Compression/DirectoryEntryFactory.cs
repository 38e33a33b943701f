/*
 * Adds a directory to a zip archive only when it has no contents, because a non-empty directory
 * appears implicitly through the paths of its files.
 */
using System.IO;
using System.IO.Compression;

namespace Monitor.ComponentModel.Utils.Compression
{
    internal class DirectoryEntryFactory : ZipFileEntryFactoryBase, IZipFileEntryFactory
    {
        public DirectoryEntryFactory(System.IO.FileSystemInfo fileSystemInfo)
            : base(fileSystemInfo)
        {
        }

        public void CreateEntry(ZipArchive archive, string baseDirectory, IZipFileCreationEvents events)
        {
            // A single MoveNext tests for a first child without listing the whole directory.
            using (var fileSystemEntries = System.IO.Directory.EnumerateFileSystemEntries(FileSystemInfo.FullName).GetEnumerator())
            {
                if (fileSystemEntries.MoveNext()) //Only empty directories need an explicit entry
                {
                    return;
                }   
            }

            // The trailing '/' marks a directory entry: base "C:\src" with directory
            // "C:\src\empty" gives "empty/".
            string entryName = CreateEntryName(FileSystemInfo.FullName, baseDirectory, true);
            archive.CreateEntry(entryName);
        }
    }
}
