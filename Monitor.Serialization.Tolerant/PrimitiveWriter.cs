/*
 * Encodes primitives into the layout PrimitiveReader decodes. Unsigned integers and chars become
 * base-128 varints, and signed integers are zigzag-mapped first so small negative values stay
 * short. Bytes, sbytes and bools are written as one raw byte each. TimeSpans, DateTimes (as an
 * offset from Helper.Epoch), floats and doubles all reduce to Write(long). Strings and Guids go
 * through the raw byte overload. Every call writes straight to the stream in call order, with no
 * buffering or framing of its own.
 */
using System;
using System.IO;
using System.Runtime.Serialization;
using System.Text;

namespace Monitor.Serialization.Tolerant
{
    public sealed class PrimitiveWriter
    {
        private readonly Stream stream;

        public PrimitiveWriter(Stream stream)
        {
            this.stream = stream;
        }

        public void Write(int value)
        {
            WriteZigZagInt(value);
        }

        public void Write(uint value)
        {
            WriteVarInt(value);
        }

        public void Write(byte value)
        {
            stream.WriteByte(value);
        }

        public void Write(sbyte value)
        {
            stream.WriteByte((byte) value);
        }

        public void Write(short value)
        {
            WriteZigZagInt(value);
        }

        public void Write(ushort value)
        {
            WriteVarInt(value);
        }

        public void Write(char value)
        {
            WriteVarInt(value);
        }

        public void Write(long value)
        {
            WriteZigZagInt(value);
        }

        public void Write(ulong value)
        {
            WriteVarInt(value);
        }

        public void Write(DateTime value)
        {
            // Subtracting the epoch yields a TimeSpan, which Write(TimeSpan) stores as its tick
            // count.
            Write(value - Helper.Epoch);
        }

        public void Write(DateTimeOffset value)
        {
            Write(value.Ticks - Helper.Epoch.Ticks);
            // The cast keeps only whole minutes of the offset.
            var offset = (short) value.Offset.TotalMinutes;
            Write(offset);
        }

        public void Write(bool value)
        {
            stream.WriteByte((byte) (value ? 1 : 0));
        }

        public void Write(TimeSpan value)
        {
            Write(value.Ticks);
        }

        public void Write(float value)
        {
            // The float is widened to double, so it costs the same as a double; ReadSingle narrows
            // it back.
            Write(BitConverter.DoubleToInt64Bits(value));
        }

        public void Write(double value)
        {
            Write(BitConverter.DoubleToInt64Bits(value));
        }

        public void Write(string value)
        {
            if (value == null)
            {
                Write(0u);
                return;
            }

            var bytes = Encoding.UTF8.GetBytes(value);
            // The prefix is the byte count plus one, which leaves 0 free for null. An empty string
            // therefore writes only the prefix 1.
            Write((uint) (bytes.Length + 1));
            if (bytes.Length > 0)
                Write(bytes);
        }

        public void Write(decimal value)
        {
            var bits = decimal.GetBits(value);
            // A decimal's bits must be exactly four ints; the reader always consumes four varints.
            if (bits.Length != 4)
                throw new SerializationException("Internal structure of decimals has changed");

            WriteVarInt((ulong) bits[0]);
            WriteVarInt((ulong) bits[1]);
            WriteVarInt((ulong) bits[2]);
            WriteVarInt((ulong) bits[3]);
        }

        /// <summary>
        /// Bytes are written raw with no length prefix, so the reader must already know the count,
        /// as ReadGuid does with 16.
        /// </summary>
        public void Write(byte[] data)
        {
            if (data.Length > 0)
                stream.Write(data, 0, data.Length);
        }

        public void Write(Guid value)
        {
            Write(value.ToByteArray());
        }

        private void WriteZigZagInt(long value)
        {
            // Here value >> 63 is all ones for negatives and zero otherwise, so -1 maps to 1, 1
            // maps to 2 and -2 maps to 3. Int and short values arrive here widened to long.
            var zigzag = (value << 1) ^ (value >> 63);
            WriteVarInt((ulong) zigzag);
        }

        private void WriteVarInt(ulong value)
        {
            while (value > 0x7F)
            {
                // The cast keeps the low 7 bits plus the continuation bit 0x80. Example: 300
                // writes 0xAC, then 0x02.
                var currentByte = (byte) (value | 0x80);
                stream.WriteByte(currentByte);
                value >>= 7;
            }

            var lastByte = (byte) (value & 0x7F);
            stream.WriteByte(lastByte);
        }
    }
}
