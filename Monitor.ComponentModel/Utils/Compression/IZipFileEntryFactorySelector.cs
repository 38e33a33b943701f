/*
 * Chooses the entry factory to use for a given file or directory.
 */
using System.IO;

namespace Monitor.ComponentModel.Utils.Compression
{
    public interface IZipFileEntryFactorySelector
    {
        IZipFileEntryFactory SelectFactory(FileSystemInfo fileSystemInfo);
    }
}
