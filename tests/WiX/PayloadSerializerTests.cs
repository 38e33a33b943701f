/*
 * Pins the wire format of PayloadSerializer, where each message is one route byte, then a
 * four-byte length with the low byte first, then the UTF-8 JSON body. The tests write frames into
 * a MemoryStream and rewind it. They read each frame back by taking the route byte with ReadByte
 * before calling Deserialize, which consumes only the length and the body.
 */
using System.IO;
using System.Text;
using Monitor.Installer.WiX.Common;

namespace Monitor.Tests.WiX;

public class PayloadSerializerTests
{
    [Fact]
    public void Message_is_route_byte_then_length_prefixed_json()
    {
        using var stream = new MemoryStream();

        PayloadSerializer.Serialize(stream, "hi", InstallationContextMessageRoute.WriteLog);

        // The string "hi" serializes to the JSON text "hi" in quotes, which is four bytes, so the
        // length field is 4,0,0,0.
        var expected = new byte[] { (byte)InstallationContextMessageRoute.WriteLog, 4, 0, 0, 0 }
            .Concat(Encoding.UTF8.GetBytes("\"hi\"")).ToArray();
        Assert.Equal(expected, stream.ToArray());
    }

    [Fact]
    public void Progress_update_reads_back_after_its_route()
    {
        using var stream = new MemoryStream();
        var progress = new ProgressUpdate { Package = "MONITOR Client", Message = "Installing a.dll", ProgressPercentage = 40 };

        PayloadSerializer.Serialize(stream, progress, InstallationContextMessageRoute.ReportProgress);
        PayloadSerializer.Serialize(stream, "next", InstallationContextMessageRoute.WriteLog);
        // Rewind so that reading starts at the first frame's route byte.
        stream.Position = 0;

        Assert.Equal((int)InstallationContextMessageRoute.ReportProgress, stream.ReadByte());
        // Deserialize does not read the route byte, so the caller must have consumed it first.
        var read = PayloadSerializer.Deserialize<ProgressUpdate>(stream);
        Assert.Equal("MONITOR Client", read.Package);
        Assert.Equal("Installing a.dll", read.Message);
        Assert.Equal(40, read.ProgressPercentage);
        Assert.Null(read.OverallProgressPercentage);

        // The frame ends exactly where the next message's route begins.
        Assert.Equal((int)InstallationContextMessageRoute.WriteLog, stream.ReadByte());
        Assert.Equal("next", PayloadSerializer.Deserialize<string>(stream));
    }

    [Fact]
    public void Truncated_payload_throws()
    {
        // The prefix announces ten payload bytes but only two follow, so Deserialize has to fail
        // rather than return a partial value.
        using var stream = new MemoryStream(new byte[] { 10, 0, 0, 0, (byte)'"', (byte)'h' });

        Assert.Throws<EndOfStreamException>(() => PayloadSerializer.Deserialize<string>(stream));
    }
}
