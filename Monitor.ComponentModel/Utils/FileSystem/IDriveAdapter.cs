/*
 * Finds the drive that holds a path and reports that drive's available free space.
 */
using System.IO;

namespace Monitor.ComponentModel.Utils.FileSystem
{
    public interface IDriveAdapter
    {
        DriveInfo GetDrive(string path);
        long AvailableFreeSpace(DriveInfo drive);
    }
}
