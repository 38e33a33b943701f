/*
 * Lazily yields the start directory and then each parent up to the root, so C:\a\b gives C:\a\b,
 * C:\a and C:\; a blank start uses the current directory. Existence is not checked.
 */
using System.Collections.Generic;
using System.IO;

namespace Monitor.ComponentModel.Utils.FileSystem
{
    internal class UpwardTraverser : IFileSystemTraverser
    {
        public IEnumerable<DirectoryInfo> Traverse(string start)
        {
            var currentDir = string.IsNullOrWhiteSpace(start) ? new DirectoryInfo(Directory.GetCurrentDirectory()) : new DirectoryInfo(start);

            return TraverseUpward(currentDir);
        }

        private IEnumerable<DirectoryInfo> TraverseUpward(DirectoryInfo startDirectory)
        {
            while (startDirectory != null)
            {
                yield return startDirectory;
                startDirectory = startDirectory.Parent;
            }
        }
    }
}
