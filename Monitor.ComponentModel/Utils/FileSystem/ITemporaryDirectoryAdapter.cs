/*
 * Disposable temporary directory that hands out file infos with either a known FileTypeExtension
 * or a custom extension string.
 */
using System;

namespace Monitor.ComponentModel.Utils.FileSystem
{
    public interface ITemporaryDirectoryAdapter : IDisposable
    {
        IFileInfo CreateTemporaryFileInfo(FileTypeExtension fileTypeExtension);
        IFileInfo CreateTemporaryFileInfo(string extension);
    }
}
