/*
 * Path operations: combining, extracting file and directory names, temp and random names, checks
 * for valid non-wildcard paths, UNC paths and network drives, and making a sanitized file name.
 */
namespace Monitor.ComponentModel.Utils.FileSystem
{
    public interface IPathHelper
    {
        string Combine(string path1, string path2);
        string Combine(params string[] paths);
        string GetRandomFileName();
        string GetTempPath();
        string GetFileName(string path);
        string GetDirectoryName(string path);
        string GetFileNameWithoutExtension(string path);
        bool IsValidNonWildcardFilePath(string path);
        bool IsUncPath(string path);
        bool IsNetworkDrive(string path);
        string MakeValidSanitizedFileName(string fileNamePath);
    }
}
