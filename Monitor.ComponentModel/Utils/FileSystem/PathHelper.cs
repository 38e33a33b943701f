/*
 * Path utilities over System.IO: thin forwards for combining and splitting paths, checks for UNC
 * and network-drive paths, and filename sanitizing and validation driven by invalid-character
 * sets. The sanitizer uses two regexes built from the platform's invalid filename characters, one
 * for interior positions and one for the final character. The validator compares a path's parent
 * and leaf name against cached arrays that extend the platform sets with wildcard and redirection
 * characters.
 */
using System;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;

namespace Monitor.ComponentModel.Utils.FileSystem
{
    public partial class PathHelper : IPathHelper
    {
        public string Combine(string path1, string path2)
        {
            return Path.Combine(path1, path2);
        }

        public string Combine(params string[] paths)
        {
            return Path.Combine(paths);
        }

        public string GetRandomFileName()
        {
            return Path.GetRandomFileName();
        }

        // Returns true if the path is a valid UNC path, false if it is not.
        public bool IsUncPath(string path)
        {
            Uri uri;
            // Relative or unparseable input returns false; an absolute URI such as \\server\share
            // reports IsUnc true, while C:\temp does not.
            if (!Uri.TryCreate(path, UriKind.Absolute, out uri))
                return false;
            return uri.IsUnc;
        }

        /// <summary>
        /// Determines whether [the specified path] [is network drive].
        /// </summary>
        /// <param name="path">The path.  Make sure this is an absolute(?) path</param>
        /// <returns>
        ///   <c>true</c> if [the specified path] [is network drive]; otherwise, <c>false</c>.
        /// </returns>
        public bool IsNetworkDrive(string path)
        {
            try
            {
                // The DriveInfo constructor rejects input it cannot map to a drive, and any such
                // exception yields false, as does every drive type other than Network.
                DriveInfo driveInfo = new DriveInfo(path);

                // Drive type must be a network drive.
                if (driveInfo.DriveType == DriveType.Network)
                    return true;
            }
            catch (Exception)
            {
                return false;
            }


            return false;
        }

        public string GetTempPath()
        {
            return Path.GetTempPath();
        }

        public string GetFileName(string path)
        {
            return Path.GetFileName(path);
        }

        public string GetDirectoryName(string path)
        {
            return Path.GetDirectoryName(path);
        }

        public string GetFileNameWithoutExtension(string path)
        {
            return Path.GetFileNameWithoutExtension(path);
        }

        /// <summary>
        /// Matches any invalid filename character that is not at the end of the string; the
        /// negative lookahead (?!$) leaves the last character to IllegalFileNameCharactersLast.
        /// </summary>
        static Regex IllegalFileNameCharacters => new Regex(
            string.Format("[{0}](?!$)", Regex.Escape(new string(Path.GetInvalidFileNameChars()))),
            RegexOptions.Compiled);

        // in order to preserve the old behavior wrt. * and ? we need to special-case the last character
        static Regex IllegalFileNameCharactersLast => new Regex(
            string.Format("[{0}]$", Regex.Escape(new string(Path.GetInvalidFileNameChars()))),
            RegexOptions.Compiled);

        public static string SanitizeFilename(string fileName, string replacement)
        {
            // Null or empty input is returned as is; otherwise interior invalid characters become
            // replacement and a trailing one is removed, so "a/b/" with "_" becomes "a_b".
            if (!string.IsNullOrEmpty(fileName))
            {
                var partlySanitizedFileName = IllegalFileNameCharacters.Replace(fileName, replacement);
                return IllegalFileNameCharactersLast.Replace(partlySanitizedFileName, string.Empty);
            }

            return fileName;
        }

        public string MakeValidSanitizedFileName(string fileNamePath)
        {
            return MakeValidFileName(fileNamePath);
        }

        public static char[] GetInvalidFileNameChars()
        {
            if (s_invalidFileNameChars == null)
            {
                // Built on first call and cached; concurrent first callers may each build an
                // array, and both hold the same characters. '?' and '*' are added so wildcards are
                // rejected even where the platform allows them.
                s_invalidFileNameChars = Path.GetInvalidFileNameChars().Concat(new[] { '?', '*' }).ToArray();
            }
            return s_invalidFileNameChars;
        }
        [VerifiedForConcurrency(VerifiedForConcurrencyStatus.NotVerified)]
        private static char[] s_invalidFileNameChars;
        [VerifiedForConcurrency(VerifiedForConcurrencyStatus.NotVerified)]
        private static char[] s_invalidPathNameChars;

        public static char[] GetInvalidPathNameChars()
        {
            if (s_invalidPathNameChars == null)
            {
                s_invalidPathNameChars = Path.GetInvalidPathChars().Concat(new[] { '?', '*', '<', '>', '"' }).ToArray();
            }
            return s_invalidPathNameChars;
        }

        /// <summary>
        /// Determines whether the specified path is a valid non-wildcard file path.
        /// </summary>
        public bool IsValidNonWildcardFilePath(string path)
        {
            try
            {
                DirectoryInfo directory = new DirectoryInfo(path);

                var invalidPathChars = PathHelper.GetInvalidPathNameChars();
                // A root path has no Parent, so reading its FullName throws and the catch returns
                // false, as it does for paths the DirectoryInfo or FileInfo constructors reject.
                // C:\logs\*.txt fails at the name check because '*' is in the extended set.
                if (directory.Parent.FullName.IndexOfAny(invalidPathChars) >= 0)
                {
                    return false;
                }

                var invalidFileNameChars = PathHelper.GetInvalidFileNameChars();
                var fileInfo = new FileInfo(path);
                if (fileInfo.Name.IndexOfAny(invalidFileNameChars) >= 0)
                {
                    return false;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
