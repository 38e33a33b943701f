/*
 * Guesses a byte array's text encoding with the Ude charset detector, and falls back to
 * Encoding.Default for null, empty or undetected input.
 */
using System.Text;
using Ude;

namespace Monitor.ComponentModel.Utils
{
    public static class EncodingUtil
    {
        public static Encoding GetEncoding(byte[] fileBytes)
        {
            if (fileBytes == null || fileBytes.Length == 0)
                return Encoding.Default;
            var charset = new CharsetDetector();
            charset.Feed(fileBytes, 0, fileBytes.Length);
            charset.DataEnd();

            if (charset.Charset == null)
            {
                return Encoding.Default;
            }
            else
            {
                // Encoding.GetEncoding throws when the runtime knows no encoding by the detected
                // name.
                return Encoding.GetEncoding(charset.Charset);
            }
        }
    }
}
