/*
 * Walks from a starting directory toward the root, returning the first directory that contains a
 * named file, with directory wrappers and file checks supplied by injected dependencies.
 */
using System.IO;

namespace Monitor.ComponentModel.Utils.FileSystem
{
    /// <summary>
    /// Class for traversing up a file system and locating a directory that contains a given file.
    /// </summary>
    public class UpwardDirectoryTraverser : IUpwardDirectoryTraverser
    {
        private readonly IDirectoryInfoAdapterFactory directoryInfoAdapterFactory;
        private readonly IFileChecker fileChecker;

        public UpwardDirectoryTraverser(IDirectoryInfoAdapterFactory directoryInfoAdapterFactory, IFileChecker fileChecker)
        {
            this.directoryInfoAdapterFactory = directoryInfoAdapterFactory;
            this.fileChecker = fileChecker;
        }

        public IDirectoryInfo LocateByFileName(string startingPath, string fileName)
        {
            IDirectoryInfo currentDirectory = directoryInfoAdapterFactory.CreateInstance(startingPath);

            // Only the starting directory must exist; a missing one throws
            // DirectoryNotFoundException rather than returning null.
            if (!currentDirectory.HasSubject)
            {
                throw new DirectoryNotFoundException("Starting directory for upward traversal was not found: " + startingPath);
            }

            // The walk ends at the root, where Parent is null, or at a wrapper without a subject;
            // null is returned when no directory on the way holds fileName.
            while (currentDirectory != null && currentDirectory.HasSubject)
            {
                var candidateFile = Path.Combine(currentDirectory.FullName, fileName);
                if (fileChecker.FileExists(candidateFile))
                {
                    return currentDirectory;
                }

                currentDirectory = currentDirectory.Parent;
            }

            return null;
        }
    }
}
