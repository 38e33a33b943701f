namespace Monitor.ComponentModel.Utils.FileSystem
{
    /// <summary>
    /// All file and directory operations of FileSystemAdapter in one service.
    /// </summary>
    public interface IFileSystemAdapter : IFileAdapters, IDirectoryAdapters, ITemporaryFolders, IFileExtensions, IFileInfoReader, IFileSizeProvider, IDriveAdapter
    {
    }
}
