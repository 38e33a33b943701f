using System;
namespace Monitor.ComponentModel.Utils.FileSystem
{
    using System.IO;
    using System.Linq;
    using System.Threading.Tasks;

    /// <summary>
    /// Class that helps with copying folders
    /// </summary>
    public class FolderCopier : IFolderCopier
    {
        /// <summary>
        /// Copies the folder.
        /// </summary>
        /// <param name="sourcePath">The source path.</param>
        /// <param name="destinationPath">The destination path.</param>
        public void CopyFolder(string sourcePath, string destinationPath)
        {
            this.CopyFolder(new DirectoryInfo(sourcePath), new DirectoryInfo(destinationPath));
        }

        /// <summary>
        /// Copies the folder.
        /// </summary>
        /// <param name="sourceDirectory">The source directory.</param>
        /// <param name="destinationDirectory">The destination directory.</param>
        public void CopyFolder(DirectoryInfo sourceDirectory, DirectoryInfo destinationDirectory)
        {
            // Overwriting existing destination files is the default.
            this.CopyFolder(sourceDirectory, destinationDirectory, true);
        }

        /// <summary>
        /// Copies the folder.
        /// </summary>
        /// <param name="sourcePath">The source path.</param>
        /// <param name="destinationPath">The destination path.</param>
        /// <param name="overwrite">If set to <c>true</c> overwrites the existing files.</param>
        public void CopyFolder(string sourcePath, string destinationPath, bool overwrite)
        {
            this.CopyFolder(new DirectoryInfo(sourcePath), new DirectoryInfo(destinationPath), overwrite);
        }

        /// <summary>
        /// Copies the folder.
        /// </summary>
        /// <param name="sourceDirectory">The source directory.</param>
        /// <param name="destinationDirectory">The destination directory.</param>
        /// <param name="overwrite">If set to <c>true</c> overwrites the existing files.</param>
        public void CopyFolder(DirectoryInfo sourceDirectory, DirectoryInfo destinationDirectory, bool overwrite)
        {
            // The destination is created before anything is copied into it. DirectoryInfo.Create
            // also creates any missing parent directories.
            if (!destinationDirectory.Exists)
            {
                destinationDirectory.Create();
            }

            // Files are copied before subdirectories. With overwrite false, CopyTo throws on an
            // existing destination file, whereas the async path skips that file.
            foreach (var file in sourceDirectory.GetFiles())
            {
                var destinationFile = Path.Combine(destinationDirectory.FullName, file.Name);
                file.CopyTo(destinationFile, overwrite);
            }

            foreach (var directory in sourceDirectory.GetDirectories())
            {
                var destinationDir = Path.Combine(destinationDirectory.FullName, directory.Name);
                // Recursion depth follows the depth of the source tree.
                this.CopyFolder(directory, new DirectoryInfo(destinationDir), overwrite);
            }
        }

        /// <summary>
        /// Copies the folder asynchronously.
        /// </summary>
        /// <param name="sourcePath">The source path.</param>
        /// <param name="destinationPath">The destination path.</param>
        public async Task CopyFolderAsync(string sourcePath, string destinationPath)
        {
            await this.CopyFolderAsync(new DirectoryInfo(sourcePath), new DirectoryInfo(destinationPath));
        }

        /// <summary>
        /// Copies the folder asynchronously.
        /// </summary>
        /// <param name="sourceDirectory">The source directory.</param>
        /// <param name="destinationDirectory">The destination directory.</param>
        public async Task CopyFolderAsync(DirectoryInfo sourceDirectory, DirectoryInfo destinationDirectory)
        {
            // Overwriting existing destination files is the default, as in the synchronous
            // overloads.
            await this.CopyFolderAsync(sourceDirectory, destinationDirectory, true);
        }

        /// <summary>
        /// Copies the folder asynchronously.
        /// </summary>
        /// <param name="sourcePath">The source path.</param>
        /// <param name="destinationPath">The destination path.</param>
        /// <param name="overwrite">if set to <c>true</c> overwrites the existing files.</param>
        /// <returns></returns>
        public async Task CopyFolderAsync(string sourcePath, string destinationPath, bool overwrite)
        {
            await this.CopyFolderAsync(new DirectoryInfo(sourcePath), new DirectoryInfo(destinationPath), overwrite);
        }

        /// <summary>
        /// Copies the folder asynchronously.
        /// </summary>
        /// <param name="sourceDirectory">The source directory.</param>
        /// <param name="destinationDirectory">The destination directory.</param>
        /// <param name="overwrite">if set to <c>true</c> overwrites the existing files.</param>
        public async Task CopyFolderAsync(DirectoryInfo sourceDirectory, DirectoryInfo destinationDirectory, bool overwrite)
        {
            // The destination must exist before the file tasks below open streams into it.
            if (!destinationDirectory.Exists)
            {
                destinationDirectory.Create();
            }

            // Select is lazy, so no copy starts here. Tasks are created when WhenAll enumerates
            // the sequence, and each call runs synchronously up to its first await.
            var filesCopyTasks = sourceDirectory.GetFiles().Select(
                file => CopyFileAsync(
                    file,
                    new FileInfo(Path.Combine(destinationDirectory.FullName, file.Name)),
                    overwrite));
            var foldersCopyTasks = sourceDirectory.GetDirectories().Select(
                folder => this.CopyFolderAsync(
                    folder,
                    new DirectoryInfo(Path.Combine(destinationDirectory.FullName, folder.Name)),
                    overwrite));

            // Files and subfolders copy concurrently, and WhenAll waits for all of them and
            // surfaces any failures. Union compares tasks by reference, and every task is a
            // distinct object, so none is dropped.
            await Task.WhenAll(filesCopyTasks.Union(foldersCopyTasks));
        }

        /// <summary>
        /// Copies the file asynchronously.
        /// </summary>
        /// <param name="sourceFile">The source file.</param>
        /// <param name="destinationFile">The destination file.</param>
        /// <param name="overwrite">if set to <c>true</c> overwrites existing files.</param>
        private static async Task CopyFileAsync(FileInfo sourceFile, FileInfo destinationFile, bool overwrite)
        {
            // Without overwrite, an existing destination file is silently left as it is.
            if (!overwrite && destinationFile.Exists)
            {
                return;
            }

            // FileInfo.Create truncates an existing file or makes a new one. Both streams are
            // disposed asynchronously, even when the copy fails.
            await using (var sourceStream = sourceFile.OpenRead())
            await using (var destinationStream = destinationFile.Create())
            {
                await sourceStream.CopyToAsync(destinationStream);
            }
        }
    }

}
