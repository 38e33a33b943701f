/*
 * Copies a file to a destination path, with a separate no-overwrite variant.
 */
namespace Monitor.ComponentModel.Utils.FileSystem
{
    public interface IFileCopier
    {
        void CopyFile(string sourcePath, string destinationPath);
        void CopyFileNoOverWrite(string sourcePath, string destinationPath);
    }
}
