/*
 * Pass-through Stream wrapper that counts bytes read and reports the running total through a
 * callback. Reports are throttled to one for each 4 KiB boundary crossed.
 */
using System;
using System.IO;

namespace Monitor.Installer.Framework.Network
{
    /// <summary>
    /// View of a Stream instance allowing progress reporting/notifications
    /// This is primarily used when streaming content (like a file) across a
    /// network to report status of the file being sent.
    /// </summary>
    internal class ProgressReportingStream : Stream
    {
        private readonly Stream subject;
        private readonly Action<long> onRead;
        /// <summary>
        /// Running total of bytes read through this wrapper; writes pass straight through and are
        /// not counted.
        /// </summary>
        private long readBytes;
        private long lastProgress;

        public ProgressReportingStream(Stream stream, Action<long> onRead)
        {
            subject = stream;
            this.onRead = onRead;
            readBytes = 0;
            lastProgress = 0;
        }

        public override void Flush() { subject.Flush(); }
        public override long Seek(long offset, SeekOrigin origin) { return subject.Seek(offset, origin); }

        public override void SetLength(long value) { subject.SetLength(value); }

        #region Read access

        public override int Read(byte[] buffer, int offset, int count)
        {
            var read = subject.Read(buffer, offset, count);

            readBytes += read;
            // Shifting by 12 gives the number of whole 4096-byte blocks. Reads of 3000 and then
            // 2000 bytes give 0 and then 1, so only the second read reports, with 5000. A further
            // 1000 bytes stays at block 1 and reports nothing.
            var progress = readBytes >> 12;
            if (progress != lastProgress)
            {
                lastProgress = progress;
                onRead?.Invoke(readBytes);
            }

            return read;
        }

        #endregion

        #region Write access

        public override void Write(byte[] buffer, int offset, int count) { subject.Write(buffer, offset, count); }

        #endregion

        #region Access to wrapped stream

        public override bool CanRead { get { return subject.CanRead; } }
        public override bool CanSeek { get { return subject.CanSeek; } }
        public override bool CanWrite { get { return subject.CanWrite; } }

        public override long Length { get { return subject.Length; } }
        public override long Position { get { return subject.Position; } set { subject.Position = value; } }

        /// <summary>
        /// Reports the final total unconditionally; the response reader calls it once
        /// deserialization finishes.
        /// </summary>
        public void ReadDone()
        {
            onRead?.Invoke(readBytes);
        }

        #endregion
    }
}
