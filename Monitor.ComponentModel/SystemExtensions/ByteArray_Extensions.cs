/*
 * Turns bytes into uppercase hex pairs joined by dashes, as in "0A-FF", then strips or replaces
 * the dashes unless replaceDashes is false.
 */
using System;

namespace Monitor.ComponentModel.SystemExtensions
{
    public static class ByteArray_Extensions
    {
        public static string ToHexString(this byte[] bytes, bool replaceDashes = true, string replacementString = "")
        {
            string hexString = BitConverter.ToString(bytes);

            if (!replaceDashes)
                return hexString;

            return hexString.Replace("-", replacementString);
        }
    }
}
