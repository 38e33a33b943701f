using System.IO;
using System.Threading.Tasks;

namespace Monitor.ComponentModel.Utils.FileSystem
{
    /// <summary>
    /// Copies one folder to another folder.
    /// </summary>
    public interface IFolderCopier
    {
        /// <summary>
        /// Copies the source folder in SourcePath
        /// to the folder in DestinationPath. DestinationPath will be
        /// created if it doesn't already exist.
        /// </summary>
        /// <param name="sourcePath">The source folder to be copied.</param>
        /// <param name="destinationPath">The destination folder.</param>
        void CopyFolder(string sourcePath, string destinationPath);

        /// <summary>
        /// Copies the source folder in SourcePath
        /// to the folder in DestinationPath. DestinationPath will be
        /// created if it doesn't already exist.
        /// </summary>
        /// <param name="sourcePath">The source folder to be copied.</param>
        /// <param name="destinationPath">The destination folder.</param>
        /// <param name="overwrite">Specifies if the copy should overwrite existing files</param>
        void CopyFolder(string sourcePath, string destinationPath, bool overwrite);

        /// <summary>
        /// Copies the source folder in SourcePath
        /// to the folder in DestinationPath. DestinationPath will be
        /// created if it doesn't already exist.
        /// </summary>
        /// <param name="sourceDirectory">The source folder to be copied.</param>
        /// <param name="destinationDirectory">The destination folder.</param>
        void CopyFolder(DirectoryInfo sourceDirectory, DirectoryInfo destinationDirectory);

        /// <summary>
        /// Copies the source folder in SourcePath
        /// to the folder in DestinationPath. DestinationPath will be
        /// created if it doesn't already exist.
        /// </summary>
        /// <param name="sourceDirectory">The source folder to be copied.</param>
        /// <param name="destinationDirectory">The destination folder.</param>
        /// <param name="overwrite">Specifies if the copy should overwrite existing files</param>
        void CopyFolder(DirectoryInfo sourceDirectory, DirectoryInfo destinationDirectory, bool overwrite);

        /// <summary>
        /// Copies the source folder in SourcePath
        /// to the folder in DestinationPath. DestinationPath will be
        /// created if it doesn't already exist.
        /// </summary>
        /// <param name="sourcePath">The source folder to be copied.</param>
        /// <param name="destinationPath">The destination folder.</param>
        Task CopyFolderAsync(string sourcePath, string destinationPath);

        /// <summary>
        /// Copies the source folder in SourcePath
        /// to the folder in DestinationPath. DestinationPath will be
        /// created if it doesn't already exist.
        /// </summary>
        /// <param name="sourcePath">The source folder to be copied.</param>
        /// <param name="destinationPath">The destination folder.</param>
        /// <param name="overwrite">Specifies if the copy should overwrite existing files</param>
        Task CopyFolderAsync(string sourcePath, string destinationPath, bool overwrite);

        /// <summary>
        /// Copies the source folder in SourcePath
        /// to the folder in DestinationPath. DestinationPath will be
        /// created if it doesn't already exist.
        /// </summary>
        /// <param name="sourceDirectory">The source folder to be copied.</param>
        /// <param name="destinationDirectory">The destination folder.</param>
        Task CopyFolderAsync(DirectoryInfo sourceDirectory, DirectoryInfo destinationDirectory);

        /// <summary>
        /// Copies the source folder in SourcePath
        /// to the folder in DestinationPath. DestinationPath will be
        /// created if it doesn't already exist.
        /// </summary>
        /// <param name="sourceDirectory">The source folder to be copied.</param>
        /// <param name="destinationDirectory">The destination folder.</param>
        /// <param name="overwrite">Specifies if the copy should overwrite existing files</param>
        Task CopyFolderAsync(DirectoryInfo sourceDirectory, DirectoryInfo destinationDirectory, bool overwrite);
    }
}
