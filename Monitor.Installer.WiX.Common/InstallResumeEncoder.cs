/*
 * Turns resume state into a text token and back. The object is written as JSON with
 * DataContractJsonSerializer, encrypted with Windows DPAPI in the current-user scope, then
 * Base64-encoded; decoding undoes these steps in reverse. A null object encodes to an empty
 * string, and blank text decodes to null. Because of the current-user scope, only the same Windows
 * account can decode a token.
 */
namespace Monitor.Installer.WiX.Common;

using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Json;
using System.Security.Cryptography;

public static class InstallResumeEncoder
{
    private static readonly byte[] s_entropy =
        [0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00];

    private static string Encode<T>(T settings)
    {
        if (settings == null)
        {
            return string.Empty;
        }

        var serializer = new DataContractJsonSerializer(typeof(T));
        using var ms = new MemoryStream();
        serializer.WriteObject(ms, settings);
        return Convert.ToBase64String(ProtectedData.Protect(ms.ToArray(), s_entropy, DataProtectionScope.CurrentUser));
    }

    private static T Decode<T>(string base64Code) where T : class
    {
        if (string.IsNullOrWhiteSpace(base64Code))
        {
            return null;
        }

        // FromBase64String throws FormatException on malformed text; Unprotect throws
        // CryptographicException for a token made by another account or altered.
        var bytes = ProtectedData.Unprotect(Convert.FromBase64String(base64Code), s_entropy, DataProtectionScope.CurrentUser);
        var serializer = new DataContractJsonSerializer(typeof(T));
        using var ms = new MemoryStream(bytes);
        return (T)serializer.ReadObject(ms);
    }

    public static T DecodeResumeData<T>(string encodedData) where T : class
    {
        if (string.IsNullOrWhiteSpace(encodedData))
        {
            return null;
        }
        else
        {
            return Decode<T>(encodedData);
        }
    }

    public static string EncodeResumeData<T>(T resumeData)
    {
        if (resumeData == null)
        {
            return string.Empty;
        }

        return Encode(resumeData);
    }
}
