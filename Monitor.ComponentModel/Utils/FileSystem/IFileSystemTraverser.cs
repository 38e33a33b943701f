/*
 * Assembly-internal walker that yields DirectoryInfo objects starting from a given path.
 */
using System.Collections.Generic;
using System.IO;

namespace Monitor.ComponentModel.Utils.FileSystem
{
    internal interface IFileSystemTraverser
    {
        IEnumerable<DirectoryInfo> Traverse(string start);
    }
}
