using System.IO;

namespace Monitor.ComponentModel.SystemExtensions
{
    public static class DirectoryInfoExtensions
    {
        /// <summary>
        /// Try to delete a directory. If directory is opened/walk/whatever then it wont delete it and will return false
        /// </summary>
        /// <param name="this">self</param>
        public static bool TryDelete(this DirectoryInfo @this)
        {
            try
            {
                // Not recursive, so a non-empty directory fails. Any exception, including a
                // missing directory, returns false.
                @this.Delete(recursive: false);
            }
            catch
            {
                return false;
            }

            return true;
        }
    }
}
