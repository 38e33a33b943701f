using System.IO;
using System.Linq;
using System.Collections.Generic;
namespace Monitor.ComponentModel.Utils.FileSystem
{
    /// <summary>
    /// A traverser that traverses an entire directory tree.
    /// </summary>
    /// <seealso cref="IFileSystemTraverser" />
    class DownwardTraverser : IFileSystemTraverser
    {
        /// <summary>
        /// Traverses the specified start directory within a file system.
        /// </summary>
        /// <param name="start">The start directory path. If empty, it defaults to current directory.</param>
        /// <returns>the directories</returns>
        public IEnumerable<DirectoryInfo> Traverse(string start)
        {
            // A null, empty or whitespace start falls back to the working directory as it is at
            // the moment of the call.
            var startDirectory = string.IsNullOrWhiteSpace(start) ? new DirectoryInfo(Directory.GetCurrentDirectory()) : new DirectoryInfo(start);
            return this.TraverseDownward(startDirectory);
        }

        /// <summary>
        /// Traverses the downward.
        /// </summary>
        /// <param name="startDirectory">The start directory.</param>
        /// <returns>the traversal</returns>
        private IEnumerable<DirectoryInfo> TraverseDownward(DirectoryInfo startDirectory)
        {
            // Pre-order and lazy: each directory is yielded before its subdirectories. Nothing is
            // read until enumeration, so GetDirectories exceptions surface only while iterating.
            yield return startDirectory;

            foreach (var subdirectory in startDirectory.GetDirectories().SelectMany(x => this.TraverseDownward(x)))
            {
                yield return subdirectory;
            }
        }
    }
}
