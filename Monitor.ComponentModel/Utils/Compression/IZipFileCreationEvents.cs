/*
 * Callback through which zip creation reports byte counts written, as unsigned 64-bit values.
 */
namespace Monitor.ComponentModel.Utils.Compression
{
    public interface IZipFileCreationEvents
    {
        void BytesWritten(ulong byteCount);
    }
}
