/*
 * Describes one archive to build: the directory to read, the zip path to write, and the filter
 * choosing its entries.
 */
namespace Monitor.ComponentModel.Utils.Compression
{
    public class ZipFileConfiguration
    {
        public string SourceDirectory{get;set;}
        public string ArchiveFilePath{get;set;}
        public IEntryFilter EntryFilter{get;set;}
    }
}
