using System.IO;
using System.Linq;

namespace Monitor.ComponentModel.Utils.FileSystem
{
    public class PathEx : IPathEx
    {
        /// <summary>
        /// Removes leading and trailing slashes, removes leading/dot in relative path
        /// </summary>
        public string CleanUpPath(string path)
        {
            // Drops empty segments and leading "." parts, so "./a//b/" becomes "a\b" on Windows. A
            // leading root separator is lost, and an empty path gives "".
            path = Path.Combine(
                path
                    .Split(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar)
                    .Where(x => !string.IsNullOrEmpty(x))
                    .SkipWhile(x => x == ".")
                    .ToArray());

            return path;
        }
    }
}
