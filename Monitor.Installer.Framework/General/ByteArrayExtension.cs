/*
 * Extension method that turns a byte array into its standard Base64 text form.
 */
using System;

namespace Monitor.Installer.Framework.General
{
    public static class ByteArrayExtension
    {
        public static string ToBase64String(this byte[] bytes)
        {
            return Convert.ToBase64String(bytes);
        }
    }
}
