/*
 * Searches the directories produced by a traverser for a relative target path, testing each
 * candidate with the supplied existence check and reporting the first hit.
 */
using System;
using System.IO;

namespace Monitor.ComponentModel.Utils.FileSystem
{
    class FileOrDirectoryLocator : IFileOrDirectoryLocator
    {
        public FileOrDirectoryLocator(IFileSystemTraverser fileSystemTraverser, Func<string, bool> existanceCheck, string target)
        {
            FileSystemTraverser = fileSystemTraverser;
            ExistanceCheck = existanceCheck;
            SearchTarget = target;
        }

        public IFileSystemTraverser FileSystemTraverser { get; }
        public Func<string, bool> ExistanceCheck { get; }
        public string SearchTarget { get; }

        /// <summary>
        /// Stops at the first directory whose combination with SearchTarget passes ExistanceCheck,
        /// so traversal order decides which match wins; the out value is null when none does.
        /// </summary>
        public bool Find(string startPath, out string fileOrDirectoryFullName)
        {
            foreach (var directory in FileSystemTraverser.Traverse(startPath))
            {
                var fileOrDirectory = Path.Combine(directory.FullName, SearchTarget);

                if (ExistanceCheck(fileOrDirectory))
                {
                    fileOrDirectoryFullName = fileOrDirectory;
                    return true;
                }
            }

            fileOrDirectoryFullName = null;
            return false;
        }
    }
}
