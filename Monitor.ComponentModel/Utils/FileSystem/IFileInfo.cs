/*
 * A single file modeled on FileInfo: names, directory, extension, times, length, existence and
 * attributes, plus creating, opening for reading, copying and reading access control. CopyTo
 * returns the copy as another IFileInfo, so callers stay within the abstraction.
 */
using System;
using System.IO;
using System.Security.AccessControl;

namespace Monitor.ComponentModel.Utils.FileSystem
{
    public interface IFileInfo
    {
        Stream Create();
        IFileInfo CopyTo(string destFileName);
        DateTime LastWriteTime { get; }
        DateTime CreationTime { get; }
        string Name { get; }
        string FullName { get; }
        string DirectoryName { get; }
        string Extension { get; }
        long Length { get; }
        bool Exists { get; }
        Stream OpenRead();
        FileSecurity GetAccessControl();
        FileAttributes Attributes { get; }
    }
}
