/*
 * Picks an entry factory from the runtime type of the file system item and creates a new one per
 * call. Files are copied, directories are added only when empty, and anything else is ignored.
 */
using System.IO;
using System.IO.Compression;

namespace Monitor.ComponentModel.Utils.Compression
{
    public class ZipFileEntryFactorySelector : IZipFileEntryFactorySelector
    {
        public IZipFileEntryFactory SelectFactory(System.IO.FileSystemInfo fileSystemInfo)
        {
            IZipFileEntryFactory result;
            switch (fileSystemInfo)
            {
                case FileInfo _:
                    result = new FileEntryFactory(fileSystemInfo);
                    break;
                case DirectoryInfo _:
                    result = new DirectoryEntryFactory(fileSystemInfo);
                    break;
                default:
                    result = new DummyEntryFactory();
                    break;
            }
            return result;
        }
    }
}
