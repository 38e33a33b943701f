namespace Monitor.ComponentModel.Utils.Compression
{
    /// <summary>
    /// Follows the creation of an archive of a known total size.
    /// </summary>
    public interface IZipFileProgressReporter : IZipFileCreationEvents
    {
    }
}
