/*
 * Three ways to delete a directory by path: with a recursive flag, recursively, or through a
 * safe-delete variant.
 */
namespace Monitor.ComponentModel.Utils.FileSystem
{
    public interface IDirectoryDeleter
	{
		void DeleteDirectory(string path, bool recursive);

		void DeleteRecursive(string path);

		void SafeDeleteDirectory(string path);
	}
}
