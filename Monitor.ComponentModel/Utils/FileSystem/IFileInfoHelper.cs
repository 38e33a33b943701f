/*
 * Moves a file into a directory or renames it, returning an IFileInfo for the result.
 */
namespace Monitor.ComponentModel.Utils.FileSystem
{
    public interface IFileInfoHelper
	{
		IFileInfo Move(IFileInfo fileInfo, string directoryName);

		IFileInfo Rename(IFileInfo fileInfo, string fileName);
	}
}
