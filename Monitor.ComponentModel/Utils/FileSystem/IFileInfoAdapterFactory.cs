/*
 * Wraps a file path in an IFileInfo adapter.
 */
namespace Monitor.ComponentModel.Utils.FileSystem
{
    public interface IFileInfoAdapterFactory
	{
		IFileInfo CreateInstance(string filePath);
	}
}
