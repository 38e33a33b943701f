namespace Monitor.Installer.WiX.Common
{
    using System.Security.Principal;

    /// <summary>
    /// Looks a Windows account up by name; the qualified form is the DOMAIN\user name that Windows
    /// maps the account's SID back to.
    /// </summary>
    public class UserNameLookup : IUserNameLookup
    {
        public bool VerifyUserExistance(string username, out string fullyQualifiedUsername)
        {
            fullyQualifiedUsername = null;

            if (string.IsNullOrWhiteSpace(username))
            {
                return false;
            }

            try
            {
                var sid = new NTAccount(username).Translate(typeof(SecurityIdentifier));
                fullyQualifiedUsername = sid.Translate(typeof(NTAccount)).Value;
                return true;
            }
            catch (IdentityNotMappedException)
            {
                return false;
            }
        }
    }
}
