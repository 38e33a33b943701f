/*
 * Decides which scanned files and directories enter an archive. The pass-through filter accepts
 * everything.
 */
using System.IO;

namespace Monitor.ComponentModel.Utils.Compression
{
    public interface IEntryFilter
    {
        bool Include(System.IO.FileSystemInfo fileSystemInfo);
    }

    public class PassThroughEntryFilter : IEntryFilter
    {
        public bool Include(System.IO.FileSystemInfo fileSystemInfo)
        {
            return true;
        }
    }
}
