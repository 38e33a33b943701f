using System.IO;

namespace Monitor.ComponentModel.Utils.FileSystem
{
    public static class FileEx
    {
        /// <summary>
        /// Deletes the file if it exists, read-only or not. A missing file is no error.
        /// </summary>
        public static void SafeDelete(string path)
        {
            if (!File.Exists(path))
            {
                return;
            }

            File.SetAttributes(path, FileAttributes.Normal);
            File.Delete(path);
        }

        /// <summary>
        /// Deletes the directory with all it holds, read-only files included. A missing directory is no error.
        /// </summary>
        public static void SafeDeleteDirectory(string path)
        {
            if (!Directory.Exists(path))
            {
                return;
            }

            foreach (var file in Directory.GetFiles(path, "*", SearchOption.AllDirectories))
            {
                File.SetAttributes(file, FileAttributes.Normal);
            }

            Directory.Delete(path, true);
        }
    }
}
