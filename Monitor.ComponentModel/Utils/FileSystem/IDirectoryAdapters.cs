namespace Monitor.ComponentModel.Utils.FileSystem
{
    /// <summary>
    /// A permissive service that allows a client to perform file system operation on directories.
    /// </summary>
    public interface IDirectoryAdapters : IDirectoryChecker, IDirectoryCreator, IDirectoryDeleter, IDirectoryScanner, IDirectoryMover, IDirectoryAttributes
    {
    }
}
