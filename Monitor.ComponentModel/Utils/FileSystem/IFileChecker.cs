/*
 * Reports whether a file exists at the given path.
 */
namespace Monitor.ComponentModel.Utils.FileSystem
{
    public interface IFileChecker
	{
		bool FileExists(string path);
	}
}
