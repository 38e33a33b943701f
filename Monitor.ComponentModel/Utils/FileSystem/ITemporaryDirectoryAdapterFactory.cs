/*
 * Creates a temporary directory adapter; it is IDisposable, so the caller should dispose it.
 */
namespace Monitor.ComponentModel.Utils.FileSystem
{
    public interface ITemporaryDirectoryAdapterFactory
    {
        ITemporaryDirectoryAdapter CreateTemporaryDirectoryAdapter();
    }
}
