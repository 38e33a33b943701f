/*
 * Adds entries to an open ZipArchive relative to a base directory, reporting written bytes through
 * the events callback.
 */
using System.IO.Compression;

namespace Monitor.ComponentModel.Utils.Compression
{
    public interface IZipFileEntryFactory
    {
        void CreateEntry(ZipArchive archive, string baseDirectory, IZipFileCreationEvents events);
    }
}
