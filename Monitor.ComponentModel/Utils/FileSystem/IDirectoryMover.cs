/*
 * Moves a directory from a source path to a destination path.
 */
namespace Monitor.ComponentModel.Utils.FileSystem
{
    public interface IDirectoryMover
	{
		void MoveDirectory(string sourceDirName, string destDirName);
	}
}
