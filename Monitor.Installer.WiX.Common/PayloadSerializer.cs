namespace Monitor.Installer.WiX.Common;

using System;
using System.IO;
using System.Text;
using System.Text.Json;

public class PayloadSerializer
{
    /// <summary>
    /// Frame: four-byte length in platform byte order, usually little-endian, followed by UTF-8
    /// JSON; "hi" gives 04 00 00 00 then the 4 bytes "hi" with its quotes.
    /// </summary>
    public static void Serialize<TValue>(Stream stream, TValue value)
    {
        var bytes = JsonSerializer.SerializeToUtf8Bytes(value);
        stream.Write(BitConverter.GetBytes(bytes.Length));
        stream.Write(bytes);
    }

    public static void Serialize(Stream stream, InstallationContextMessageRoute route)
    {
        // The route must fit in one byte; larger enum values are truncated.
        stream.Write([(byte)route]);
    }

    public static void Serialize<TValue>(Stream stream, TValue value, InstallationContextMessageRoute route)
    {
        Serialize(stream, route);
        Serialize(stream, value);
    }

    public static TValue Deserialize<TValue>(Stream stream)
    {
        var lenBytes = new byte[4];
        stream.ReadExactly(lenBytes);
        // The length comes from the peer unchecked; a negative value throws here.
        var jsonBytes = new byte[BitConverter.ToInt32(lenBytes)];
        stream.ReadExactly(jsonBytes);
        return JsonSerializer.Deserialize<TValue>(jsonBytes);
    }
}
