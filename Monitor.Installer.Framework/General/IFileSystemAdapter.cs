/*
 * Gathers the file and directory operations used during installation behind one interface, though
 * CreateDirectory still returns a System.IO DirectoryInfo.
 */
using System;
using System.IO;

namespace Monitor.Installer.Framework.General
{
    /// <summary>
    /// Adapter for file system operations.
    /// </summary>
    public interface IFileSystemAdapter
    {
        void CopyFile(string from, string to);

        DirectoryInfo CreateDirectory(string path);

        bool DirectoryExists(string path);

        bool FileExists(string path);

        string GetFileName(string path);

        string ReadAllText(string path);

        void WriteAllText(string path, string contents);

        void Delete(string path);

        void DeleteDirectory(string path, bool recursive);

        void MoveDirectory(string from, string to);

        /// <summary>
        /// The returned Stream is IDisposable and the interface has no release call, so the caller
        /// disposes it; the wait is bounded by the TimeSpan.
        /// </summary>
        Stream WaitForExclusiveFileAccess(string path, TimeSpan timeout);
    }
}
