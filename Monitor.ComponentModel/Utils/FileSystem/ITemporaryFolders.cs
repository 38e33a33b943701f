/*
 * Gives the temp folder, a random temp subfolder that is created on request, and unique temp file
 * names.
 */
namespace Monitor.ComponentModel.Utils.FileSystem
{
    public interface ITemporaryFolders
	{
		string GetTempFolder();
		string GetRandomTempSubFolder(bool create);
		string GetUniqueTempFileName(string path, string extension);
	}
}
