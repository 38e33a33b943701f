/*
 * Opens a FileStream for reading a given FileInfo.
 */
using System.IO;

namespace Monitor.ComponentModel.Utils.FileSystem
{
    public interface IFileInfoReader
	{
		FileStream OpenRead(FileInfo fileInfo);
	}
}
