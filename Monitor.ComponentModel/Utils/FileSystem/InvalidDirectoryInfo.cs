/*
 * Represents a directory that could not be read, keeping only its path, display name and an
 * optional error message; every query answers as if the directory were absent. Exists and
 * HasSubject stay false, Parent and Attributes keep their defaults, listings come back empty,
 * TryGetFileSystemInfos fails with a null result and GetAccessControl returns null.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.AccessControl;

namespace Monitor.ComponentModel.Utils.FileSystem
{
    public class InvalidDirectoryInfo : IDirectoryInfo
    {
        public FileAttributes Attributes { get; }
        public string Name { get; }
        public string FullName { get; }
        public string ExceptionError { get; set; }
        public bool Exists { get; }
        public IDirectoryInfo Parent { get; }
        public bool HasSubject { get; }

        public InvalidDirectoryInfo(string path, string name = null)
        {
            // Without a name, the full path is reused as the name.
            Name = name ?? path;
            FullName = path;
        }

        public IDirectoryInfo[] GetDirectories() => Array.Empty<IDirectoryInfo>();

        public IFileInfo[] GetFiles() => Array.Empty<IFileInfo>();

        public bool TryGetFileSystemInfos(out IEnumerable<FileSystemInfo> fileSystemInfos)
        {
            fileSystemInfos = default;
            return false;
        }

        public IEnumerable<FileInfo> EnumerateFiles(string searchPattern) => Enumerable.Empty<FileInfo>();

        public DirectorySecurity GetAccessControl() => default;

        public FileSystemInfo[] GetFileSystemInfos() => Array.Empty<FileSystemInfo>();
    }
}
