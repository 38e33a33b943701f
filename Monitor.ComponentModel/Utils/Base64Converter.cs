/*
 * Wraps Convert's Base64 methods behind an interface; malformed input to FromBase64 throws
 * FormatException.
 */
using System;

namespace Monitor.ComponentModel.Utils
{
    public class Base64Converter : IBase64Converter
    {
        public byte[] FromBase64(string value)
            => System.Convert.FromBase64String(value);

        public string ToBase64(byte[] bytes)
            => System.Convert.ToBase64String(bytes);
    }
}
