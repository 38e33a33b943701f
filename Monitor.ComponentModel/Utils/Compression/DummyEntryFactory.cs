/*
 * Adds nothing, and serves the selector for items that are neither files nor directories.
 */
using System.IO.Compression;

namespace Monitor.ComponentModel.Utils.Compression
{
    internal class DummyEntryFactory : IZipFileEntryFactory
    {
        public void CreateEntry(ZipArchive archive, string baseDirectory, IZipFileCreationEvents events)
        {
        }
    }
}
