/*
 * Wraps System.IO file, directory, path, drive and temp-folder calls behind IFileSystemAdapter,
 * mostly forwarding each call directly so that callers can substitute the file system. A few
 * members add logic: reading a whole stream into a presized buffer, writing UTF-8 under an
 * exclusive lock, removing a directory tree bottom-up, and building random temp folders or
 * GUID-named temp files. Exceptions from the System.IO calls made directly here are not caught.
 */
using Monitor.ComponentModel.SystemExtensions;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;

namespace Monitor.ComponentModel.Utils.FileSystem
{
    public class FileSystemAdapter: IFileSystemAdapter
    {
        public DirectoryInfo CreateDirectory(string path)
        {
            return Directory.CreateDirectory(path);
        }

        public void SafeDeleteDirectory(string path)
        {
            FileEx.SafeDeleteDirectory(path);
        }

        public void SafeDeleteFile(string path)
        {
            FileEx.SafeDelete(path);
        }

        public void DeleteFile(string path)
        {
            File.Delete(path);
        }

        public void DeleteDirectory(string path, bool recursive)
        {
            Directory.Delete(path, recursive);
        }

        public void MoveDirectory(string sourceDirName, string destDirName)
        {
            Directory.Move(sourceDirName, destDirName);
        }

        /// <summary>
        /// Assigns the whole attribute set, replacing the directory's existing flags rather than
        /// adding to them.
        /// </summary>
        public void SetAttributes(DirectoryInfo dir, FileAttributes fileAttributes)
        {
            dir.Attributes = fileAttributes;
        }

        public bool DirectoryExists(string path)
        {
            return Directory.Exists(path);
        }

        public bool FileExists(string path)
        {
            return File.Exists(path);
        }

        public string[] GetDirectories(string path, string searchPattern, SearchOption searchOption)
        {
            return Directory.GetDirectories(path, searchPattern, searchOption);
        }

        public string[] GetFiles(string path, string searchPattern, SearchOption searchOption)
        {
            return Directory.GetFiles(path, searchPattern, searchOption);
        }

        public byte[] ReadAllBytes(string path)
        {
            return File.ReadAllBytes(path);
        }

        public byte[] ReadAllBytes(IFileInfo fileInfo)
        {
            // The buffer is sized from the stream length up front and filled by as many reads as it takes.
            using (Stream file = fileInfo.OpenRead())
            {
                byte[] bytes = new byte[file.Length];
                int offset = 0, read;
                // A read of zero ends the loop early, so if the stream yields fewer bytes than its
                // Length the tail of the array stays zero.
                while (offset < bytes.Length && (read = file.Read(bytes, offset, bytes.Length - offset)) > 0)
                {
                    offset += read;
                }
                return bytes;
            }
        }

        public void WriteAllBytes(string path, byte[] bytes)
        {
            File.WriteAllBytes(path, bytes);
        }

        public void WriteAllText(string path, string contents)
        {
            File.WriteAllText(path, contents);
        }

        /// <summary>
        /// Encoding.UTF8.GetBytes never emits the byte-order mark, and FileShare.None keeps other
        /// handles from opening the file until this one is closed; fileMode decides whether the
        /// file is created, truncated or appended to.
        /// </summary>
        public void WriteUTF8TextWithoutBOMWithLocking(string fullFileName, string contents, FileMode fileMode)
        {
            using (FileStream fileStream = new FileStream(fullFileName, fileMode, FileAccess.Write, FileShare.None))
            {
                byte[] contentsBytes = Encoding.UTF8.GetBytes(contents);
                fileStream.Write(contentsBytes, 0, contentsBytes.Length);
            }
        }
        public IEnumerable<FileSystemInfo> EnumerateFileSystemInfos(string path, string searchPattern, SearchOption searchOption)
        {
            var directoryInfo = new DirectoryInfo(path);
            return directoryInfo.EnumerateFileSystemInfos(searchPattern, searchOption);
        }

        public FileStream OpenRead(FileInfo fileInfo)
        {
            return fileInfo.OpenRead();
        }

        /// <summary>
        /// Removes files first, then recurses into each subdirectory, and deletes the directory
        /// itself last, so each directory has been emptied by the nested deletes before its own
        /// turn; a missing path returns without doing anything.
        /// </summary>
        public void DeleteRecursive(string path)
        {
            var directoryInfo = new DirectoryInfo(path);

            if (!directoryInfo.Exists)
            {
                return;
            }

            foreach (var file in directoryInfo.EnumerateFiles())
            {
                file.TryDelete();
            }

            foreach (var directory in directoryInfo.EnumerateDirectories())
            {
                DeleteRecursive(directory.FullName);
            }

            directoryInfo.TryDelete();
        }

        public DirectoryInfo GetParent(string path)
        {
            // Directory.GetParent returns null when path is a root.
            return Directory.GetParent(path);
        }

        public DirectoryInfo GetDirectory(string path)
        {
            return new DirectoryInfo(path);
        }

        public DirectoryInfo[] GetDirectories(DirectoryInfo dir, string searchPattern, SearchOption searchOption)
        {
            return dir.GetDirectories(searchPattern, searchOption);
        }

        public string GetCurrentDirectory()
        {
            return Directory.GetCurrentDirectory();
        }

        public string GetTempFolder()
        {
            return Path.GetTempPath();
        }

        public string GetRandomTempSubFolder(bool create)
        {
            string directory = null;
            string tempDirectory = Path.GetTempPath();
            // Path.GetRandomFileName returns a random eight-plus-three character name without
            // touching the disk; the folder exists only once create is true and CreateDirectory
            // runs.
            string subDirectory = Path.GetRandomFileName();

            directory = Path.Combine(tempDirectory, subDirectory);

            if (create)
            {
                Directory.CreateDirectory(directory);
            }

            return directory;
        }

        public string GetUniqueTempFileName(string path, string extension)
        {
            // A null path yields a bare relative name, and the extension is appended after a dot
            // as given, so "xml" gives <guid>.xml and a null extension leaves a trailing dot.
            return Path.Combine(path ?? "", $"{Guid.NewGuid()}.{extension}");
        }
        public string GetKnownFileExtension(FileTypeExtension extension)
        {
            switch (extension)
            {
                case FileTypeExtension.Xml:
                    return "xml";
                case FileTypeExtension.Txt:
                    return "txt";
                // Any FileTypeExtension value other than Xml and Txt maps to null.
                default:
                    return null;
            }
        }

        public void CopyFile(string sourcePath, string destinationPath)
        {
            // The true argument overwrites an existing destination; CopyFileNoOverWrite passes
            // false and throws IOException instead.
            File.Copy(sourcePath, destinationPath, true);
        }

        public Stream WaitForExclusiveFileAccess(string path, TimeSpan timeout)
        {
            return NativeFileMethods.WaitForExclusiveFileAccess(path, timeout);
        }

        public string ReadAllText(string path)
        {
            return File.ReadAllText(path);
        }

        public long GetFileSize(string path)
        {
            var fileInfo = new FileInfo(path);
            // FileInfo.Length throws FileNotFoundException when the file does not exist.
            return fileInfo.Length;
        }

        public long GetFilesSize(FileInfo[] files)
        {
            // An empty array sums to 0.
            return files.Sum(f => f.Length);
        }

        public void CopyFileNoOverWrite(string sourcePath, string destinationPath)
        {
            File.Copy(sourcePath, destinationPath, false);
        }

        public FileAttributes GetAttributes(string path)
        {
            return File.GetAttributes(path);
        }

        public void SetAttributes(string path, FileAttributes attributes)
        {
            File.SetAttributes(path, attributes);
        }

        public FileInfo GetFile(string path)
        {
            return new FileInfo(path);
        }

        public FileInfo[] GetFiles(DirectoryInfo directory, string searchPattern, SearchOption searchOption)
        {
            return directory.GetFiles(searchPattern, searchOption);
        }

        public DriveInfo GetDrive(string path)
        {
            return new DriveInfo(path);
        }

        public long AvailableFreeSpace(DriveInfo drive)
        {
            return drive.AvailableFreeSpace;
        }
        public void Move(string sourceFileName, string destFileName)
        {
            // This overload throws IOException when the destination file already exists.
            File.Move(sourceFileName, destFileName);
        }
    }
}
