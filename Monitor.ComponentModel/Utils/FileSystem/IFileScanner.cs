/*
 * Gets a FileInfo by path, or lists files in a directory by search pattern and SearchOption.
 */
using System.IO;

namespace Monitor.ComponentModel.Utils.FileSystem
{
    public interface IFileScanner
	{
		FileInfo GetFile(string path);
        FileInfo[] GetFiles(DirectoryInfo directory, string searchPattern, SearchOption searchOption);
	}
}
