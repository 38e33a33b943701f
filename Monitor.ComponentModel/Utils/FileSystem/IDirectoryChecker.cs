/*
 * Reports whether a directory exists at the given path.
 */
namespace Monitor.ComponentModel.Utils.FileSystem
{
    public interface IDirectoryChecker
	{
		bool DirectoryExists(string path);
	}
}
