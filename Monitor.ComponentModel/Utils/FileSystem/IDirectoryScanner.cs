/*
 * Directory queries: enumerate entries, get parent or directory objects, list subdirectories or
 * files by search pattern, and read the current directory. SearchOption.AllDirectories makes the
 * listings recursive, while TopDirectoryOnly limits them to the given directory.
 */
using System.Collections.Generic;
using System.IO;

namespace Monitor.ComponentModel.Utils.FileSystem
{
    public interface IDirectoryScanner
	{
		IEnumerable<FileSystemInfo> EnumerateFileSystemInfos(string path, string searchPattern, SearchOption searchOption);
		DirectoryInfo GetParent(string path);
		DirectoryInfo GetDirectory(string path);
		DirectoryInfo[] GetDirectories(DirectoryInfo dir, string searchPattern, SearchOption searchOption);
		string GetCurrentDirectory();
		string[] GetDirectories(string path, string searchPattern, SearchOption searchOption);

		string[] GetFiles(string path, string searchPattern, SearchOption searchOption);

    }
}
