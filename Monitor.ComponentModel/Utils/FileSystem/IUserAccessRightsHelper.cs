/*
 * Checks whether the user holds the requested FileSystemRights on a file or directory.
 */
using System.IO;
using System.Security.AccessControl;

namespace Monitor.ComponentModel.Utils.FileSystem
{
    public interface IUserAccessRightsHelper
    {
        bool UserHasAccessRights(FileSystemInfo fileSystemInfo, FileSystemRights accessType);
    }
}
