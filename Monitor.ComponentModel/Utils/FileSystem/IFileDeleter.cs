/*
 * Deletes a file by path, with a separate safe-delete variant.
 */
namespace Monitor.ComponentModel.Utils.FileSystem
{
    public interface IFileDeleter
	{
		void DeleteFile(string path);
		void SafeDeleteFile(string path);
	}
}
