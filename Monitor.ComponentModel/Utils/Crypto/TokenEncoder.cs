/*
 * Turns a value into a URL-safe token: it serializes the value to JSON, encrypts it with AES and
 * appends an HMAC-SHA256 tag. TryDecode checks the tag, then decrypts and deserializes. Both keys
 * are generated randomly once in the static constructor, so only tokens encoded since this type
 * was initialized in the current process can be decoded. Layout: a 16-byte IV, then ciphertext of
 * 8 random bytes followed by the JSON, then a 32-byte tag over the IV and ciphertext.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;

namespace Monitor.ComponentModel.Utils.Crypto
{
    internal class TokenEncoder : ITokenEncoder
    {
        /// <summary>
        /// Random per type initialization and shared by every Encode and TryDecode call.
        /// </summary>
        private static readonly byte[] s_key, s_macKey;
        private static readonly UTF8Encoding s_encoding;
        private static readonly JsonSerializerSettings s_settings;

        static TokenEncoder()
        {
            Aes aes = Aes.Create();
            s_key = aes.Key;
            s_macKey = RandomNumberGenerator.GetBytes(MacKeySize);
            // No byte-order mark on write, and invalid UTF-8 throws on read.
            s_encoding = new UTF8Encoding(false, true);
            // TypeNameHandling.None neither writes nor honours type metadata, and
            // NullValueHandling.Ignore omits null properties.
            s_settings = new JsonSerializerSettings
            {
                TypeNameHandling = TypeNameHandling.None,
                NullValueHandling = NullValueHandling.Ignore,
                Formatting = Formatting.None
            };
        }
        public string Encode<T>(T token)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Key = s_key;
                // A fresh IV per call makes equal values encode to different tokens.
                aes.GenerateIV();

                ICryptoTransform encryptor = aes.CreateEncryptor(aes.Key, aes.IV);

                using (var random = RandomNumberGenerator.Create())
                using (var writeMemoryStream = new MemoryStream())
                {
                    // The IV is stored unencrypted ahead of the ciphertext so TryDecode can read
                    // it back.
                    writeMemoryStream.Write(aes.IV, 0, IvSize);

                    using (var writeCryptoStream = new CryptoStream(writeMemoryStream, encryptor, CryptoStreamMode.Write))
                    using (var writeStreamWriter = new StreamWriter(writeCryptoStream, s_encoding))
                    using (var jsonWriter = new JsonTextWriter(writeStreamWriter) { CloseOutput = false })
                    {
                        byte[] entropy = new byte[EntropySize];
                        random.GetBytes(entropy, 0, EntropySize);

                        // These random bytes are encrypted ahead of the JSON, and TryDecode reads
                        // and discards them.
                        writeCryptoStream.Write(entropy, 0, EntropySize);

                        JsonSerializer.Create(s_settings).Serialize(jsonWriter, token);
                    }

                    // Runs after the crypto stream has flushed its last block. ToArray still works
                    // once that stream has closed the memory stream.
                    byte[] payload = writeMemoryStream.ToArray();
                    // The tag covers the IV and ciphertext. For JSON "{}", 10 plaintext bytes pad
                    // to one 16-byte block, so payload is 32 bytes and output is 64.
                    byte[] tag = HMACSHA256.HashData(s_macKey, payload);
                    byte[] output = new byte[payload.Length + TagSize];
                    Buffer.BlockCopy(payload, 0, output, 0, payload.Length);
                    Buffer.BlockCopy(tag, 0, output, payload.Length, TagSize);

                    return UrlTokenEncode(output);
                }
            }
        }
        
        private const int EntropySize = 8;
        private const int IvSize = 16;
        private const int TagSize = 32;
        private const int MacKeySize = 32;

        public bool TryDecode<T>(string encoded, out T value)
        {
            // On false, value may still hold a deserialized object when trailing data remained
            // after the JSON.
            value = default;

            if (encoded == null)
            {
                return false;
            }

            try
            {
                using (Aes aes = Aes.Create())
                {
                    aes.Key = s_key;

                    byte[] data = UrlTokenDecode(encoded);
                    // Anything shorter than an IV plus a tag cannot be a token, and the empty
                    // array from an empty string lands here.
                    if (data == null || data.Length < IvSize + TagSize)
                    {
                        return false;
                    }

                    int payloadLength = data.Length - TagSize;
                    // The tag over everything before the last 32 bytes is recomputed and compared
                    // in fixed time, before any decryption, so altered tokens or tokens from other
                    // keys are rejected early.
                    byte[] expectedTag = HMACSHA256.HashData(s_macKey, new ReadOnlySpan<byte>(data, 0, payloadLength));
                    if (!CryptographicOperations.FixedTimeEquals(expectedTag, new ReadOnlySpan<byte>(data, payloadLength, TagSize)))
                    {
                        return false;
                    }

                    byte[] iv = new byte[IvSize];
                    Buffer.BlockCopy(data, 0, iv, 0, IvSize);
                    aes.IV = iv;

                    ICryptoTransform decryptor = aes.CreateDecryptor(aes.Key, aes.IV);

                    // Reads only the ciphertext, between the IV and the tag.
                    using (var readMemStream = new MemoryStream(data, IvSize, payloadLength - IvSize))
                    using (var readCryptoStream = new CryptoStream(readMemStream, decryptor, CryptoStreamMode.Read))
                    using (var readStreamReader = new StreamReader(readCryptoStream, s_encoding))
                    using (var jsonReader = new JsonTextReader(readStreamReader))
                    {
                        byte[] entropy = new byte[EntropySize];
                        // Discards the random prefix written by Encode.
                        readCryptoStream.Read(entropy, 0, EntropySize);

                        JsonSerializer serializer = JsonSerializer.Create(s_settings);
                        value = serializer.Deserialize<T>(jsonReader);

                        // Check end of stream
                        return readCryptoStream.ReadByte() == -1;
                    }
                }
            }
            catch (CryptographicException)
            {
                // Raised for bad padding or a wrong block length during decryption.
                return false;
            }
            catch (FormatException)
            {
                // Raised by FromBase64CharArray for malformed input.
                return false;
            }
        }

        /// <summary>
        /// Base64 with '+' and '/' swapped for '-' and '_', trailing '=' removed, and one digit
        /// appended that counts the removed padding. The 64-byte example gives 88 base64 chars
        /// ending "==", which become 86 chars plus '2'.
        /// </summary>
        private static string UrlTokenEncode(byte[] input)
        {
            if (input.Length < 1)
            {
                return string.Empty;
            }

            string base64String = System.Convert.ToBase64String(input);
            if (base64String == null)
            {
                return null;
            }

            int endPos = base64String.Length;
            while (0 < endPos && base64String[endPos - 1] == '=')
            {
                endPos--;
            }

            var chArray = new char[endPos + 1];
            // The count is stored as a digit character, where 48 is the code of '0'.
            chArray[endPos] = (char)(48 + (base64String.Length - endPos));
            for (int index = 0; index < endPos; ++index)
            {
                char ch = base64String[index];
                switch (ch)
                {
                    case '+':
                        chArray[index] = '-';
                        break;
                    case '/':
                        chArray[index] = '_';
                        break;
                    default:
                        chArray[index] = ch;
                        break;
                }
            }

            return new string(chArray);
        }

        /// <summary>
        /// Reverses UrlTokenEncode: the last character gives the padding count, accepted from 0 to
        /// 10, and out-of-range values return null. Empty input returns an empty array.
        /// </summary>
        private static byte[] UrlTokenDecode(string input)
        {
            int num1 = input.Length;
            if (num1 < 1)
            {
                return new byte[0];
            }

            int num2 = (int)input[num1 - 1] - 48;
            if (num2 < 0 || num2 > 10)
            {
                return null;
            }

            // Length is the characters before the marker plus the restored padding: 86 + 2 = 88
            // for the example token.
            var chArray = new char[num1 - 1 + num2];
            for (int index = 0; index < num1 - 1; ++index)
            {
                char ch = input[index];
                switch (ch)
                {
                    case '-':
                        chArray[index] = '+';
                        break;
                    case '_':
                        chArray[index] = '/';
                        break;
                    default:
                        chArray[index] = ch;
                        break;
                }
            }
            for (int index = num1 - 1; index < chArray.Length; ++index)
            {
                chArray[index] = '=';
            }

            return System.Convert.FromBase64CharArray(chArray, 0, chArray.Length);
        }
    }
}
