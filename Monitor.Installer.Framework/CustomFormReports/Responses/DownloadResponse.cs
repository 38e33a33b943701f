
namespace Monitor.Installer.Framework.CustomFormReports.Responses
{
    /// <summary>
    /// Represents a download response containing file information and file contents.
    /// </summary>
    public class DownloadResponse
    {
        /// <summary>
        /// Gets or sets the name of the file.
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// Gets or sets the raw byte contents of the file.
        /// </summary>
        public byte[] Contents { get; set; }
    }
}
