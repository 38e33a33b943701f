/*
 * Checks a user name, password and confirmation, and answers with a flag paired with a string.
 */
namespace Monitor.Installer.WiX.Common
{
    using System;

    public interface IUserAndPasswordValidator
    {
        Tuple<bool, string> Validate(string username, string password, string confirmPassword);
    }
}
