/*
 * Registers the code-page provider so Encoding.GetEncoding can find code-page encodings.
 */
using System.Text;

namespace Monitor.ComponentModel.Utils
{
    public static class EncodingUtils
    {
        public static void RegisterProvider()
            => Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
    }
}
