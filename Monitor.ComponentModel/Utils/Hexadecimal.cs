/*
 * Converts bytes to hex text and back: a 256-entry table built once makes FromBytes a lookup per
 * byte, ToBytes parses character pairs, and ToHexString encodes a string's UTF-8 bytes after an
 * optional prefix. FromBytes writes lowercase digits, ToHexString uppercase.
 */
using System.Text;

namespace Monitor.ComponentModel.Utils
{
    /// <summary>
    /// converts between hexadecimal strings and bytes
    /// </summary>
    public static class Hexadecimal
    {
        private static readonly uint[] s_HexLookup;

        static Hexadecimal()
        {
            s_HexLookup = CreateLookup();
        }

        private static uint[] CreateLookup()
        {
            var result = new uint[256];
            for (int i = 0; i < 256; i++)
            {
                string s = i.ToString("x2");
                // Packs both characters into one uint, the first in the low 16 bits and the second
                // in the high 16; for 171, "ab" gives 'a' plus 'b' shifted left by 16.
                result[i] = ((uint)s[0]) + ((uint)s[1] << 16);
            }
            return result;
        }

        /// <summary>
        /// converts the given data to a hex-string
        /// </summary>
        /// <param name="data">data to convert</param>
        /// <returns>hex-string</returns>
        public static string FromBytes(byte[] data)
        {
            if (data == null) return null;
            var lookup = s_HexLookup;
            var dataLength = data.Length;
            // Two characters per byte, so 3 bytes give 6 chars.
            var chars = new char[dataLength << 1];
            for (int i = 0, j = 0; i < dataLength; ++i, j += 2)
            {
                var val = lookup[data[i]];
                chars[j] = (char)val;
                chars[j + 1] = (char)(val >> 16);
            }
            
            return new string(chars);
        }

        /// <summary>
        /// converts the given hex-string to data
        /// </summary>
        /// <param name="hexString">hex string</param>
        /// <param name="startIndex">optional index to start conversion</param>
        /// <returns>converted data</returns>
        public static byte[] ToBytes(string hexString, int startIndex = 0)
        {
            if (hexString == null) return null;

            int hexStringLength = hexString.Length;
            // Each pair of characters after startIndex gives one byte; "0aff" with startIndex 0
            // gives 2 bytes.
            var data = new byte[(hexStringLength - startIndex) / 2];
            int k = 0;
            for (int i = startIndex; i < hexStringLength; i += 2)
            {
                char c0 = hexString[i];
                char c1 = hexString[i + 1];
                // The first character of a pair is the high nibble: "a3" gives 10*16+3 = 163.
                data[k] = (byte)(UnHex(c1) + (UnHex(c0) << 4));
                k += 1;
            }

            return data;
        }

        public static string ToHexString(string value, string prefix = null)
        {
            var prefixLen = prefix?.Length ?? 0;
            var valueBytes = Encoding.UTF8.GetBytes(value);
            var valueLen = valueBytes.Length;
            var hex = new char[2 * valueLen + prefixLen];

            for (var i = 0; i < prefixLen; i++)
            {
                hex[i] = prefix[i];
            }
            int idx = prefixLen;

            for (var i = 0; i < valueLen; i++)
            {
                var b = valueBytes[i];
                var nibble = b >> 4;
                // Adding 48 maps 0-9 to '0'-'9' and adding 55 maps 10-15 to 'A'-'F'; byte 0x4F
                // gives "4F".
                hex[idx++] = (nibble > 9) ? (char) (nibble + 55) : (char) (nibble + 48);
                nibble = b & 0xF;
                hex[idx++] = (nibble > 9) ? (char) (nibble + 55) : (char) (nibble + 48);
            }

            return new string(hex);
        }

        private static int UnHex(char chr)
        {
            // Characters are not checked: anything up to '9' is read as a digit, anything from 'a'
            // on as lowercase, and the rest as uppercase.
            if (chr <= '9') return chr - '0';
            if (chr >= 'a') return chr - 'a' + 10;
            return chr - 'A' + 10;
        }
    }
}
