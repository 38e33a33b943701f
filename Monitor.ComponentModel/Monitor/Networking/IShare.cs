/*
 * A network share described by its name, whether it is a plain disk share, and its root directory.
 */
using Monitor.ComponentModel.Utils.FileSystem;

namespace Monitor.Networking
{
    public interface IShare
	{
		bool IsNormalDiskShare { get; }

		string NetName { get; }

		IDirectoryInfo  Root { get; }
	}
}
