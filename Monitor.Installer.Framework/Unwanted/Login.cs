/*
 * Keeps a username and a password protected by Windows DPAPI in current-user scope, so only the
 * same user account can decode it. Null or empty passwords are stored as null, and a stored null
 * decodes to null, so an empty password comes back as null.
 */
using System;
using System.Runtime.Serialization;
using System.Security.Cryptography;
using System.Text;

namespace Monitor.Installer.Framework.Unwanted
{
    [Serializable]
    [DataContract]
    public class Login
    {
        [DataMember]
        public string Username { get; set; }

        [DataMember]
        public Byte[] Password { get; set; }

        public string GetPasswordValue()
        {
            return Decode(Password);
        }

        public void SetPasswordValue(string value)
        {
            Password = Encode(value);
        }

        public static byte[] Encode(string password)
        {
            if (string.IsNullOrEmpty(password))
                return null;

            byte[] bytes = Encoding.UTF8.GetBytes(password);
            return ProtectedData.Protect(bytes, null, DataProtectionScope.CurrentUser);
        }

        public static string Decode(byte[] encoded)
        {
            if (encoded == null)
                return null;

            byte[] bytes = ProtectedData.Unprotect(encoded, null, DataProtectionScope.CurrentUser);
            return Encoding.UTF8.GetString(bytes);
        }
    }
}
