/*
 * Creates a directory at a path and returns its DirectoryInfo.
 */
using System.IO;

namespace Monitor.ComponentModel.Utils.FileSystem
{
    public interface IDirectoryCreator
	{
		DirectoryInfo CreateDirectory(string path);
	}
}
