/*
 * Mirrors DirectoryInfo members, but subdirectories, files and the parent come back as
 * IDirectoryInfo and IFileInfo wrappers, while EnumerateFiles and GetFileSystemInfos still return
 * plain System.IO types, so callers mixing both must handle each kind.
 */
using System.Collections.Generic;
using System.IO;
using System.Security.AccessControl;

namespace Monitor.ComponentModel.Utils.FileSystem
{
    public interface IDirectoryInfo
	{
		IDirectoryInfo[] GetDirectories();
		IFileInfo[] GetFiles();
		IEnumerable<FileInfo> EnumerateFiles( string searchPattern );
		DirectorySecurity GetAccessControl();
        FileAttributes Attributes { get; }
        string Name { get; }
		string FullName { get; }
		bool Exists { get; }
		FileSystemInfo[] GetFileSystemInfos();
        IDirectoryInfo Parent { get; }
        bool HasSubject { get; }
    }
}
