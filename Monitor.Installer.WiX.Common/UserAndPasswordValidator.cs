/*
 * Validates a username and password pair and returns a tuple of a success flag and a message.
 * Checks run in order: empty password, then mismatch with the confirmation, then user existence
 * through the injected lookup. The first failure returns its message, and success pairs true with
 * an empty string.
 */
namespace Monitor.Installer.WiX.Common
{
    using System;

    public class UserAndPasswordValidator : IUserAndPasswordValidator
    {
        private IUserNameLookup userNameLookup;

        public UserAndPasswordValidator(IUserNameLookup userNameLookup)
        {
            this.userNameLookup = userNameLookup;
        }

        public Tuple<bool, string> Validate(string username, string password, string confirmPassword)
        {
            if (String.IsNullOrEmpty(password))
            {
                return new Tuple<bool, string>(false, "You must provide a password.");
            }

            // This is an ordinal string comparison, so a null or differently cased confirmation
            // fails here.
            if (password != confirmPassword)
            {
                return new Tuple<bool, string>(false, "Passwords do not match.");
            }

            var fullyQualifiedUsername = String.Empty;

            if (!userNameLookup.VerifyUserExistance(username, out fullyQualifiedUsername))
            {
                return new Tuple<bool, string>(false, "User does not exist.");
            }

            return new Tuple<bool, string>(true, String.Empty);
        }
    }
}
