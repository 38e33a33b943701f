/*
 * Decides for each file or directory whether it is included, returning true or false.
 */
using System.IO;

namespace Monitor.ComponentModel.Utils.Compression
{
    public interface IEntryFilter
    {
        bool Include(FileSystemInfo fileSystemInfo);
    }
}
