using Monitor.ComponentModel.Utils.FileSystem;
using System.IO;

namespace Monitor.ComponentModel.SystemExtensions
{
    public static class FileInfoExtensions
    {
        private const string PdfFileExtension = ".PDF";

        public static bool IsPdfFile(this IFileInfo @this)
        {
            // The comparison ignores case, so "a.pdf" and "a.Pdf" both match.
            return @this.Extension.ToUpper() == PdfFileExtension;
        }
        public static bool IsPdfFile(this FileInfo @this)
        {
            return @this.Extension.ToUpper() == PdfFileExtension;
        }

        /// <summary>
        /// Try to delete a file. If file is opened/locked then it wont delete it and will return false
        /// </summary>
        /// <param name="this">self</param>
        public static bool TryDelete(this FileInfo @this)
        {
            try
            {
                // FileInfo.Delete does not throw for a missing file, so that case returns true.
                @this.Delete();
            }
            catch
            {
                return false;
            }

            return true;
        }
    }
}
