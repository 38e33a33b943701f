/*
 * Builds zip files from one directory or an array of directories, each described by a
 * ZipFileConfiguration, with progress reporters obtained from the supplied factory.
 */
namespace Monitor.ComponentModel.Utils.Compression
{
    public interface IZipFileFactory
    {
        void CreateFromDirectory(ZipFileConfiguration configuration, IZipFileProgressReporterFactory progressReporterFactory);
        void CreateFromDirectories(ZipFileConfiguration[] configurations, IZipFileProgressReporterFactory progressReporterFactory);
    }
}
