/*
 * Reads and writes the FileAttributes flags of the file at a path.
 */
using System.IO;

namespace Monitor.ComponentModel.Utils.FileSystem
{
    public interface IFileAttributes
    {
        FileAttributes GetAttributes(string path);
        void SetAttributes(string path, FileAttributes attributes);
    }
}
