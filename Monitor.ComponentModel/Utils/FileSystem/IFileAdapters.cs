using System.IO;

namespace Monitor.ComponentModel.Utils.FileSystem
{
    /// <summary>
    /// A permissive service that allows a client to perform file system operation on files.
    /// </summary>
    public interface IFileAdapters : IFileChecker, IBinaryFileReader, IBinaryFileWriter, IFileDeleter, IFileCopier, ITextFileWriter, IExclusiveFileAccessProvider, ITextFileReader, IFileScanner, IFileAttributes, IFileMover
    {
        /// <summary>
        /// Writes UTF8 contents to a file without writing a BOM and locking it.
        /// </summary>
        /// <param name="fullFileName">The file path.</param>
        /// <param name="contents">The UTF8 text to write</param>
        /// <param name="fileMode">File mode bit</param>
        void WriteUTF8TextWithoutBOMWithLocking(string fullFileName, string contents, FileMode fileMode);
    }
}
