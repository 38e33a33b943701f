/*
 * Copies one file into a new archive entry named relative to the base directory. The data streams
 * through an 81920-byte buffer, and each chunk's byte count is reported to the events sink.
 */
using System.IO;
using System.IO.Compression;

namespace Monitor.ComponentModel.Utils.Compression
{
    internal class FileEntryFactory : ZipFileEntryFactoryBase, IZipFileEntryFactory
    {
        public const int BufferSize = 1024 * 80;
        public FileEntryFactory(System.IO.FileSystemInfo fileSystemInfo)
            : base(fileSystemInfo)
        {
        }

        public void CreateEntry(ZipArchive archive, string baseDirectory, IZipFileCreationEvents events)
        {
            string entryName = CreateEntryName(FileSystemInfo.FullName, baseDirectory);

            // FileShare.Read lets other readers open the file during the copy but blocks writers.
            using (var sourceFileStream = new FileStream(FileSystemInfo.FullName, FileMode.Open, FileAccess.Read, FileShare.Read))
            using (var destinationStream = archive.CreateEntry(entryName).Open())
            {
                var buffer = new byte[BufferSize];
                int bytesRead;
                while ((bytesRead = sourceFileStream.Read(buffer, 0, buffer.Length)) != 0)
                {
                    destinationStream.Write(buffer, 0, bytesRead);

                    // Reported per chunk: a 200,000-byte file read in full buffers reports 81920,
                    // 81920, then 36160.
                    events.BytesWritten((ulong)bytesRead);
                }
            }
        }
    }
}
