/*
 * Exposes a download URL string for an adapted file.
 */
namespace Monitor.ComponentModel.Utils.FileSystem
{
    public interface ISharePointFileInfoAdapter
    {
        string DownloadUrl { get; }
    }
}
