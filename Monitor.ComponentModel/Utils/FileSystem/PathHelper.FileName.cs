namespace Monitor.ComponentModel.Utils.FileSystem
{
    public partial class PathHelper
    {
        /// <summary>
        /// Replaces the characters a file name may not hold with an underscore; a trailing one is dropped.
        /// </summary>
        public static string MakeValidFileName(string fileName)
        {
            return SanitizeFilename(fileName, "_");
        }
    }
}
