/*
 * Lists drives as IDriveInfo wrappers.
 */
namespace Monitor.ComponentModel.Utils.FileSystem
{
    public interface IDriveInfoProvider
	{
		IDriveInfo[] GetDrives();
	}
}
