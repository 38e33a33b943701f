/*
 * A drive exposed as its wrapped root directory and its DriveType.
 */
using System.IO;

namespace Monitor.ComponentModel.Utils.FileSystem
{
    public interface IDriveInfo
	{
		IDirectoryInfo RootDirectory { get; }

		DriveType DriveType { get; }

	}
}
