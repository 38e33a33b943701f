/*
 * Creates a progress reporter for a given total size, passed as a long.
 */
namespace Monitor.ComponentModel.Utils.Compression
{
    public interface IZipFileProgressReporterFactory
    {
        IZipFileProgressReporter CreateInstance(long totalSize);
    }
}
