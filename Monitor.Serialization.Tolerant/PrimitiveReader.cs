/*
 * Decodes primitive values from a stream in the layout PrimitiveWriter produces, so values must be
 * read in the same order and with the same types they were written. Every multi-byte integer and
 * char comes from ReadVarInt, a base-128 varint with the least significant group first. The signed
 * variants then undo the zigzag mapping. Dates, times, floats, decimals, strings and Guids are
 * built from those integers or from raw bytes. Any read that runs out of stream throws
 * EndOfStreamException. Beyond the stream position, no state is kept.
 */
using System;
using System.IO;
using System.Text;

namespace Monitor.Serialization.Tolerant
{
    public sealed class PrimitiveReader
    {
        private readonly Stream stream;

        public PrimitiveReader(Stream stream)
        {
            this.stream = stream;
        }

        /// <summary>
        /// The masks clear the bit that an arithmetic right shift copies in, turning it into a
        /// logical shift before the zigzag undo. Example: encoded 3 gives (3&gt;&gt;1 &amp; mask) =
        /// 1 and -(3&amp;1) = -1, and 1 ^ -1 = -2.
        /// </summary>
        private const int ZigZagMaskInt = 0x7FFFFFFF;
        private const short ZigZagMaskShort = 0x7FFF;
        private const long ZigZagMaskLong = 0x7FFFFFFFFFFFFFFF;

        public int ReadInt32()
        {
            // The cast keeps only the low 32 bits of the decoded varint.
            var a = (int) ReadVarInt();
            return (a >> 1 & ZigZagMaskInt) ^ -(a & 1);
        }

        public uint ReadUInt32()
        {
            return (uint) ReadVarInt();
        }

        public byte ReadUInt8() => ReadByteInner();

        public sbyte ReadInt8()
        {
            return (sbyte) ReadByteInner();
        }

        public short ReadInt16()
        {
            var a = (short) ReadVarInt();
            return (short) ((a >> 1 & ZigZagMaskShort) ^ -(a & 1));
        }

        public ushort ReadUInt16()
        {
            return (ushort) ReadVarInt();
        }

        public char ReadChar()
        {
            return (char) ReadVarInt();
        }

        public long ReadInt64()
        {
            var a = (long) ReadVarInt();
            return (a >> 1 & ZigZagMaskLong) ^ -(a & 1L);
        }

        public ulong ReadUInt64()
        {
            return ReadVarInt();
        }

        public DateTime ReadDateTime()
        {
            // The stored value is a tick offset from Helper.Epoch, not an absolute tick count.
            return Helper.Epoch + ReadTimeSpan();
        }

        public TimeSpan ReadTimeSpan()
        {
            return new TimeSpan(ReadInt64());
        }

        public DateTimeOffset ReadDateTimeOffset()
        {
            // The field order must match the writer: first the ticks relative to the epoch, then
            // the offset in whole minutes as an Int16.
            var ticks = Helper.Epoch.Ticks + ReadInt64();
            TimeSpan offset = TimeSpan.FromMinutes(ReadInt16());
            return new DateTimeOffset(ticks, offset);
        }

        public bool ReadBool()
        {
            return ReadByteInner() != 0;
        }

        public float ReadSingle()
        {
            // Singles are stored as the bit pattern of the widened double, so they are narrowed
            // back here.
            return (float) BitConverter.Int64BitsToDouble(ReadInt64());
        }

        public double ReadDouble()
        {
            return BitConverter.Int64BitsToDouble(ReadInt64());
        }

        public decimal ReadDecimal()
        {
            // The four varints are the int parts in decimal.GetBits order. The writer sign-extends
            // each part to ulong, and the int cast here truncates it back to the original 32 bits.
            int[] bits =
            {
                (int) ReadVarInt(),
                (int) ReadVarInt(),
                (int) ReadVarInt(),
                (int) ReadVarInt()
            };
            return new decimal(bits);
        }

        public Guid ReadGuid()
        {
            return new Guid(ReadBytes(16));
        }

        public string ReadString()
        {
            // The tag is 0 for null, 1 for empty, or UTF-8 byte count plus one. Example: "hi" has
            // tag 3, so 2 bytes follow.
            var stringTag = ReadUInt32();
            switch (stringTag)
            {
                case 0:
                    return null;
                case 1:
                    return string.Empty;
                default:
                    var buffer = ReadBytes((int) stringTag - 1);
                    return Encoding.UTF8.GetString(buffer);
            }
        }

        /// <summary>
        /// The loop is needed because Stream.Read may return fewer bytes than requested. Only a
        /// return of 0, which means end of stream, is treated as failure.
        /// </summary>
        public byte[] ReadBytes(int length)
        {
            var buffer = new byte[length];
            var left = length;
            var offset = 0;
            while (left > 0)
            {
                var read = stream.Read(buffer, offset, left);
                if (read == 0)
                    throw new EndOfStreamException("End of stream reached.");
                left -= read;
                offset += read;
            }

            return buffer;
        }

        /// <summary>
        /// Each byte adds its low 7 bits at the next 7-bit position while its high bit is set.
        /// Example: bytes 0xAC 0x02 give 0x2C | (0x02 &lt;&lt; 7) = 44 + 256 = 300.
        /// </summary>
        private ulong ReadVarInt()
        {
            ulong value = 0;
            var bits = 0;
            ulong b;
            do
            {
                b = ReadByteInner();
                value |= (b & 0x7F) << bits;
                bits += 7;
            } while ((b & 0x80) > 0);

            return value;
        }

        private byte ReadByteInner()
        {
            // Stream.ReadByte returns -1 at end of stream instead of throwing, so that value is
            // converted into an exception here.
            var b = stream.ReadByte();
            if (b == -1)
                throw new EndOfStreamException("End of stream reached.");
            return (byte) b;
        }
    }
}
