using System.IO;
namespace Monitor.ComponentModel.Utils.FileSystem
{
    /// <summary>
    /// Helpers for working with <see cref="IFileInfo" />
    /// </summary>
    public class FileInfoHelper : IFileInfoHelper
    {
        private readonly IFileInfoAdapterFactory fileInfoAdapterFactory;

        public FileInfoHelper(IFileInfoAdapterFactory fileInfoAdapterFactory)
        {
            this.fileInfoAdapterFactory = fileInfoAdapterFactory;
        }

        /// <summary>
        /// Moves the specified file info.
        /// </summary>
        /// <param name="fileInfo">The file info.</param>
        /// <param name="directoryName">Name of the directory.</param>
        /// <returns>the file info</returns>
        public IFileInfo Move(IFileInfo fileInfo, string directoryName)
        {
            // Only the target path is built; nothing is moved on disk. For example, name "a.txt"
            // and directory "C:\out" give "C:\out\a.txt".
            string newFilePath = Path.Combine(directoryName, fileInfo.Name);

            return this.fileInfoAdapterFactory.CreateInstance(newFilePath);
        }

        /// <summary>
        /// Renames the specified file info.
        /// </summary>
        /// <param name="fileInfo">The file info.</param>
        /// <param name="fileName">Name of the file.</param>
        /// <returns>the new file</returns>
        public IFileInfo Rename(IFileInfo fileInfo, string fileName)
        {
            // Nothing is renamed on disk. The directory is kept and only the file name is swapped.
            string newFilePath = Path.Combine(fileInfo.DirectoryName, fileName);

            return this.fileInfoAdapterFactory.CreateInstance(newFilePath);
        }
    }
}
