/*
 * Sets FileAttributes flags on a given DirectoryInfo.
 */
using System.IO;

namespace Monitor.ComponentModel.Utils.FileSystem
{
    public interface IDirectoryAttributes
	{
		void SetAttributes(DirectoryInfo dir, FileAttributes fileAttributes);
	}
}
