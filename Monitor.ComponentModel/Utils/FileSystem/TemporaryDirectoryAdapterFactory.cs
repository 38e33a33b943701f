/*
 * Creates a fresh temp-folder adapter per call, passing the one file-system adapter as deleter,
 * temp-folder source and extension mapper alongside the file-info factory.
 */
namespace Monitor.ComponentModel.Utils.FileSystem
{
    public class TemporaryDirectoryAdapterFactory: ITemporaryDirectoryAdapterFactory
    {
        public IFileSystemAdapter FileSystemAdapter { get; }
        public IFileInfoAdapterFactory FileInfoAdapterFactory { get; }

        public TemporaryDirectoryAdapterFactory(IFileSystemAdapter fileSystemAdapter, IFileInfoAdapterFactory fileInfoAdapterFactory)
        {
            this.FileSystemAdapter = fileSystemAdapter;
            this.FileInfoAdapterFactory = fileInfoAdapterFactory;
        }

        public ITemporaryDirectoryAdapter CreateTemporaryDirectoryAdapter()
        {
            // Each adapter creates its own folder on construction, so callers must dispose it to
            // remove that folder.
            return new TemporaryDirectoryAdapter(FileSystemAdapter, FileSystemAdapter, FileSystemAdapter, FileInfoAdapterFactory);
        }
    }
}
