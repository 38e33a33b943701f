namespace Monitor.Installer.WiX.Common;

using System.IO;
using System.Security.AccessControl;
using System.Security.Principal;

public class Helper
{
    public const string CompanyName = "Example Vendor Ltd";

    /// <summary>
    /// Only rules for the current user or its groups count. Write access counts only when one of
    /// them grants every Write bit and none denies them; one matching deny rule anywhere, inherited
    /// or explicit, wins over all allows.
    /// </summary>
    public static bool HasWritePermissionsOnFolder(string path)
    {
        var hasWriteAccess = false;
        var deny = false;

        var info = new DirectoryInfo(path);
        var security = info.GetAccessControl();
        if (security == null)
        {
            return false;
        }

        var rules = security.GetAccessRules(true, true, typeof(SecurityIdentifier));
        if (rules == null)
        {
            return false;
        }

        using var identity = WindowsIdentity.GetCurrent();

        foreach (FileSystemAccessRule rule in rules)
        {
            if (!rule.IdentityReference.Equals(identity.User)
                && (identity.Groups == null || !identity.Groups.Contains(rule.IdentityReference)))
            {
                continue;
            }

            // A rule holding only some of the Write bits matches neither allow nor deny here.
            if (((int)FileSystemRights.Write & (int)rule.FileSystemRights) == (int)FileSystemRights.Write)
            {
                if (rule.AccessControlType == AccessControlType.Allow)
                {
                    hasWriteAccess = true;
                }
                else if (rule.AccessControlType == AccessControlType.Deny)
                {
                    deny = true;
                }
            }
        }

        return hasWriteAccess && !deny;
    }

    /// <summary>
    /// Best-effort delete of the file at the combined path; any failure, including a bad path, is
    /// swallowed.
    /// </summary>
    public static void TryRemoveFile(params string[] paths)
    {
        try
        {
            var file = new FileInfo(Path.Combine(paths));
            if (file.Exists)
            {
                file.Delete();
            }
        }
        catch
        {
            // No code here, intentional
        }
    }
}
