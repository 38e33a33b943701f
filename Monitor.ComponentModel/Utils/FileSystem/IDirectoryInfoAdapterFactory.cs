/*
 * Builds IDirectoryInfo wrappers from a path, optionally with a name, or through a separate fast
 * variant.
 */
namespace Monitor.ComponentModel.Utils.FileSystem
{
    public interface IDirectoryInfoAdapterFactory
	{
        IDirectoryInfo CreateInstance(string path);
        IDirectoryInfo CreateInstance(string path, string name);
		IDirectoryInfo FastCreateInstance(string path);
    }
}
