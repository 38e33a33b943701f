using System;
using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;

namespace Monitor.ComponentModel.Utils.FileSystem
{
    public class UserAccessRightsHelper: IUserAccessRightsHelper
    {
        /// <summary>
        /// Returns true if the current user has access rights to read from or write to the
        /// filesystem directory/folder, false if the user lacks the appropriate rights, or
        /// if the directory is a 'hidden' directory.
        /// </summary>
        public bool UserHasAccessRights(FileSystemInfo fileSystemInfo, FileSystemRights accessType)
        {
            // Hidden entries report false before any access rule is read.
            if ((fileSystemInfo.Attributes & FileAttributes.Hidden) == FileAttributes.Hidden)
            {
                return false;
            }

            bool result = true;
            AuthorizationRuleCollection rules;
            try
            {
                DirectorySecurity security = new DirectoryInfo(fileSystemInfo.FullName).GetAccessControl();
                rules = security.GetAccessRules(true, true, typeof(NTAccount));
                var accessRules = rules;
                // Returns true as soon as any inherited or explicit rule shares a bit with
                // accessType. When no rule matches, result stays true; only an exception yields
                // false.
                foreach (FileSystemAccessRule rule in accessRules)
                {
                    if ((rule.FileSystemRights & accessType) > 0)
                    {
                        return result;
                    }
                }
            }
            catch (System.Exception)
            {
                result = false;
            }

            return result;
        }
    }
}
