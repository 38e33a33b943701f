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
                rules = security.GetAccessRules(true, true, typeof(SecurityIdentifier));
                using var identity = WindowsIdentity.GetCurrent();
                // Returns whether the first inherited or explicit rule for the current user or one
                // of its groups that shares a bit with accessType is an allow rule. When no rule
                // matches, result stays true; only an exception yields false.
                foreach (FileSystemAccessRule rule in rules)
                {
                    if ((rule.FileSystemRights & accessType) > 0
                        && (rule.IdentityReference.Equals(identity.User) || identity.Groups?.Contains(rule.IdentityReference) == true))
                    {
                        return rule.AccessControlType == AccessControlType.Allow;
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
