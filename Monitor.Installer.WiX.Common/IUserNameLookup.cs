/*
 * Reports whether an account exists and passes out its qualified name; UserNameLookup implements
 * it.
 */
namespace Monitor.Installer.WiX.Common
{
    public interface IUserNameLookup
    {
        bool VerifyUserExistance(string username, out string fullyQualifiedUsername);
    }
}
