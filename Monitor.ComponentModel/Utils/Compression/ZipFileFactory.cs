/*
 * Builds one zip archive per configuration. CreateFromDirectories first enumerates and filters
 * every source tree, then sums the file lengths across all configurations to size a single
 * progress reporter. For each configuration it then replaces any existing archive and asks the
 * selector for a factory per entry. The one reporter receives byte counts from every archive, so
 * progress spans the whole batch. Scanning, existence checks and deletion go through the injected
 * services, while the archive stream is opened with FileStream directly.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Linq;

namespace Monitor.ComponentModel.Utils.Compression
{
    public class ZipFileFactory : IZipFileFactory
    {
        private readonly Monitor.ComponentModel.Utils.FileSystem.IDirectoryScanner directoryScanner;
        private readonly Monitor.ComponentModel.Utils.FileSystem.IFileChecker fileChecker;
        private readonly Monitor.ComponentModel.Utils.FileSystem.IFileDeleter fileDeleter;
        private readonly IZipFileEntryFactorySelector fileEntryFactorySelector;
        public static readonly CompressionLevel CompressionLevel = CompressionLevel.Optimal;

        public ZipFileFactory(IZipFileEntryFactorySelector fileEntryFactorySelector, Monitor.ComponentModel.Utils.FileSystem.IDirectoryScanner directoryScanner, Monitor.ComponentModel.Utils.FileSystem.IFileChecker fileChecker, Monitor.ComponentModel.Utils.FileSystem.IFileDeleter fileDeleter)
        {
            this.fileEntryFactorySelector = fileEntryFactorySelector;
            this.directoryScanner = directoryScanner;
            this.fileChecker = fileChecker;
            this.fileDeleter = fileDeleter;
        }

        public void CreateFromDirectory(ZipFileConfiguration configuration, IZipFileProgressReporterFactory progressReporterFactory)
        {
            CreateFromDirectories(new[]{ configuration }, progressReporterFactory);
        }

        public void CreateFromDirectories(ZipFileConfiguration[] configurations, IZipFileProgressReporterFactory progressReporterFactory)
        {
            // ToArray enumerates each tree once, before any archive is written, so the size total
            // and the written entries come from the same listing.
            var enumerated = configurations.Select(this.EnumerateFiles).ToArray();
            long fileSize = CalculateSize(enumerated);
            IZipFileProgressReporter progressReporter = progressReporterFactory.CreateInstance(fileSize);
            
            foreach (var file in enumerated)
            {
                var configuration = file.Item1;
                var info = file.Item2;

                // The old archive is removed first because FileMode.CreateNew throws IOException
                // when the file exists.
                if (fileChecker.FileExists(configuration.ArchiveFilePath))
                {
                    fileDeleter.DeleteFile(configuration.ArchiveFilePath);
                }

                using (FileStream zipToOpen = new FileStream(configuration.ArchiveFilePath, FileMode.CreateNew, FileAccess.Write, FileShare.None))
                using (var archive = new ZipArchive(zipToOpen, ZipArchiveMode.Create))
                {
                    foreach (var entry in info)
                    {
                        // SourceDirectory is the base for relative entry names, and the shared
                        // reporter serves as the events sink.
                        fileEntryFactorySelector.SelectFactory(entry).CreateEntry(archive, configuration.SourceDirectory, progressReporter);
                    }
                }
            }
        }

        private Tuple<ZipFileConfiguration, System.IO.FileSystemInfo[]> EnumerateFiles(ZipFileConfiguration configuration)
        {
            // EntryFilter is required, and PassThroughEntryFilter includes everything.
            // AllDirectories also lists subdirectories, which is how empty ones get their entries.
            var fileSystemInfos = directoryScanner.EnumerateFileSystemInfos(configuration.SourceDirectory, "*", SearchOption.AllDirectories).Where(configuration.EntryFilter.Include).ToArray();

            return Tuple.Create(configuration, fileSystemInfos);
        }

        private long CalculateSize(Tuple<ZipFileConfiguration, System.IO.FileSystemInfo[]>[] map)
        {

            long totalSize = 0;
            foreach (var file in map)
            {
                // Only files add to the total, matching the bytes FileEntryFactory reports, and
                // directories count as zero.
                foreach (var info in file.Item2.OfType<FileInfo>())
                {
                    totalSize += info.Length;
                }
            }

            return totalSize;
        }
    }
}
