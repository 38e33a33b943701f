/*
 * Returns a size for one file by path, or for an array of files.
 */
using System.IO;

namespace Monitor.ComponentModel.Utils.FileSystem
{
    public interface IFileSizeProvider
	{
		long GetFileSize(string path);

        long GetFilesSize(FileInfo[] files);
	}
}
