/*
 * Owns one randomly named temp folder for its lifetime: the constructor creates it, file requests
 * produce uniquely named paths inside it, and Dispose deletes the folder along with everything
 * written there.
 */
using System;

namespace Monitor.ComponentModel.Utils.FileSystem
{
    public class TemporaryDirectoryAdapter : ITemporaryDirectoryAdapter, IDisposable
    {
        private bool disposed;
        public IDirectoryDeleter DirectoryDeleter { get; }
        public ITemporaryFolders TemporaryFolders { get; }
        public IFileExtensions FileExtension { get; }
        public IFileInfoAdapterFactory FileInfoAdapterFactory { get; }
        public string TemporaryPath { get; }

        public TemporaryDirectoryAdapter(
            IDirectoryDeleter directoryDeleter, 
            ITemporaryFolders temporaryFolders, 
            IFileExtensions fileExtension,
            IFileInfoAdapterFactory fileInfoAdapterFactory)
        {
            disposed = false;
            DirectoryDeleter = directoryDeleter;
            TemporaryFolders = temporaryFolders;
            FileExtension = fileExtension;
            FileInfoAdapterFactory = fileInfoAdapterFactory;
            // Created eagerly with create set to true, so the folder exists before any file path
            // is handed out.
            TemporaryPath = TemporaryFolders.GetRandomTempSubFolder(true);
        }

        public IFileInfo CreateTemporaryFileInfo(FileTypeExtension fileTypeExtension)
        {
            return CreateTemporaryFileInfo(FileExtension.GetKnownFileExtension(fileTypeExtension));
        }

        public IFileInfo CreateTemporaryFileInfo(string extension)
        {
            // The name comes from GetUniqueTempFileName under TemporaryPath, so every file lands
            // inside the folder Dispose removes.
            string tempFilePath = TemporaryFolders.GetUniqueTempFileName(TemporaryPath, extension);
            return FileInfoAdapterFactory.CreateInstance(tempFilePath);
        }

        public void Dispose() => Dispose(true);

        protected virtual void Dispose(bool disposing)
        {
            if (disposed)
                return;

            // Setting the flag before deleting makes repeated Dispose calls do nothing; the
            // disposing argument is not consulted.
            disposed = true;

            DirectoryDeleter.SafeDeleteDirectory(TemporaryPath);
        }
    }
}
