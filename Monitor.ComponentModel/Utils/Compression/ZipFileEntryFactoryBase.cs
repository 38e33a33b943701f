/*
 * Shared base for entry factories. It holds the file system item to add and turns its absolute
 * path into a zip entry name relative to a base directory, using '/' separators.
 */
using System;
using System.IO;
using System.IO.Compression;

namespace Monitor.ComponentModel.Utils.Compression
{
    internal abstract class ZipFileEntryFactoryBase
    {
        public const char PathSeparator = '/';
        protected ZipFileEntryFactoryBase(System.IO.FileSystemInfo fileSystemInfo)
        {
            FileSystemInfo = fileSystemInfo;
        }

        protected System.IO.FileSystemInfo FileSystemInfo {get;}

        /// <summary>
        /// Expects path to begin with baseDirectory and drops that many characters without
        /// comparing them. It then skips separators right after the prefix and converts the
        /// remaining ones to '/'. Example: base "C:\src" (6 chars) and path "C:\src\a\b.txt" give
        /// count 8, then 7 after skipping '\', so the result is "a/b.txt". If path is the base
        /// itself, the result is "/" or empty.
        /// </summary>
        protected string CreateEntryName(string path, string baseDirectory, bool appendPathSeparator = false)
        {
            int count = path.Length - baseDirectory.Length;
            int index = baseDirectory.Length;

            for (; count > 0; count--)
            {
                if (path[index] != Path.DirectorySeparatorChar && path[index] != Path.AltDirectorySeparatorChar)
                {
                    break;
                }
                index++;
            }

            if (count == 0) //Nothing to copy
            {
                return appendPathSeparator ? PathSeparator.ToString() : string.Empty;
            }

            // One extra slot holds the trailing '/' when a directory name is requested.
            int destLength = appendPathSeparator ? count + 1 : count;
            char[] dest = new char[destLength];
            path.CopyTo(index, dest, 0, count);

            for (int i = 0; i < count; i++)
            {
                char current = dest[i];
                if (current == System.IO.Path.DirectorySeparatorChar || current == System.IO.Path.AltDirectorySeparatorChar)
                {
                    dest[i] = PathSeparator;
                }
            }

            if (appendPathSeparator)
            {
                dest[count] = PathSeparator;
            }

            return new string(dest, 0, destLength);
        }
    }


}
