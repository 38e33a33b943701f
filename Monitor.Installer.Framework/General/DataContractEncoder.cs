/*
 * Turns data-contract objects into machine- or user-protected blobs and back, and separately saves
 * or loads plain JSON files. The encode path serializes to JSON, compresses that with Deflate,
 * then encrypts it with DPAPI. Decode undoes these steps in reverse order. The Base64 overloads
 * wrap the byte overloads, and the overloads without a scope use LocalMachine.
 */
using System.IO;
using System.IO.Compression;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Json;
using System.Security.Cryptography;

namespace Monitor.Installer.Framework.General
{
    public static class DataContractEncoder
    {
        /// <summary>
        /// The same entropy is passed to Protect and Unprotect, so changing it makes every blob
        /// encoded earlier undecodable.
        /// </summary>
        private static readonly byte[] s_extraEntropy = { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

        public static string EncodeToBase64<T>(T value) where T : class
        {
            return EncodeToBase64(value, DataProtectionScope.LocalMachine);
        }

        public static string EncodeToBase64<T>(T value, DataProtectionScope scope) where T : class
        {
            byte[] encoded = EncodeToBytes(value, scope);
            // A null value gives a null result here rather than a Base64 string.
            if (encoded != null)
                return System.Convert.ToBase64String(encoded);
            else
                return null;
        }

        public static byte[] EncodeToBytes<T>(T value) where T : class
        {
            return EncodeToBytes(value, DataProtectionScope.LocalMachine);
        }

        public static byte[] EncodeToBytes<T>(T value, DataProtectionScope scope) where T : class
        {
            // Null in gives null out, and Decode does the same with null, so null round-trips
            // without touching DPAPI.
            if (value == null)
                return null;
            var ser = new DataContractJsonSerializer(typeof(T));
            using (var buffer = new MemoryStream())
            {
                // The DeflateStream must be disposed before buffer.ToArray is called, because
                // disposing it writes the final compressed block. Reading the buffer inside this
                // using block would produce a truncated stream that cannot be decompressed.
                using (var compressedStream = new DeflateStream(buffer, CompressionLevel.Fastest))
                {
                    ser.WriteObject(compressedStream, value);
                }
                return ProtectedData.Protect(buffer.ToArray(), s_extraEntropy, scope);
            }
        }

        public static T Decode<T>(string base64Code, DataProtectionScope scope) where T : class
        {
            if (base64Code == null)
                return null;
            // FromBase64String throws FormatException for text that is not valid Base64.
            var encoded = System.Convert.FromBase64String(base64Code);
            return Decode<T>(encoded, scope);
        }

        public static T Decode<T>(string base64Code) where T : class
        {
            return Decode<T>(base64Code, DataProtectionScope.LocalMachine);
        }

        public static T Decode<T>(byte[] encodedBytes) where T : class
        {
            return Decode<T>(encodedBytes, DataProtectionScope.LocalMachine);
        }

        public static T Decode<T>(byte[] encodedBytes, DataProtectionScope scope) where T : class
        {
            if (encodedBytes == null)
                return null;
            // Unprotect throws CryptographicException when the bytes cannot be decrypted with this
            // entropy and scope, for example a LocalMachine blob taken from another machine.
            var serialized = ProtectedData.Unprotect(encodedBytes, s_extraEntropy, scope);
            var ser = new DataContractJsonSerializer(typeof(T));
            using (var serializedStream = new MemoryStream(serialized))
            {
                using (var compressedStream = new DeflateStream(serializedStream, CompressionMode.Decompress))
                {
                    return (T)ser.ReadObject(compressedStream);
                }
            }
        }

        /// <summary>
        /// Writes plain, uncompressed and unencrypted JSON. FileMode.Create replaces any existing
        /// file.
        /// </summary>
        public static void SaveAsJson<T>(string fileName, T data)
        {
            DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(T), GetJsonSettings());
            var targetFile = new FileInfo(fileName);
            using (var file = targetFile.Open(FileMode.Create, FileAccess.ReadWrite))
            {
                serializer.WriteObject(file, data);
            }
        }

        /// <summary>
        /// Must read files written by SaveAsJson with the same T, because both use the same date
        /// format.
        /// </summary>
        public static T LoadFromJson<T>(string fileName)
        {
            DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(T), GetJsonSettings());
            var sourceFile = new FileInfo(fileName);
            using (var file = sourceFile.OpenRead())
            {
                return (T)serializer.ReadObject(file);
            }
        }

        /// <summary>
        /// The date format has no fractional seconds and no offset. For example, 12:30:45.678 is
        /// saved as "...T12:30:45" and loads back without the milliseconds.
        /// </summary>
        private static DataContractJsonSerializerSettings GetJsonSettings()
        {
            return new DataContractJsonSerializerSettings
            {
                DateTimeFormat = new DateTimeFormat("yyyy-MM-dd'T'HH:mm:ss")
            };
        }
    }
}
