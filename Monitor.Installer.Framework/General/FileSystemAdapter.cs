namespace Monitor.Installer.Framework.General;

/// <summary>
/// The framework's file system adapter: the library's FileSystemAdapter under this interface.
/// </summary>
public class FileSystemAdapter : ComponentModel.Utils.FileSystem.FileSystemAdapter, IFileSystemAdapter
{
    public string GetFileName(string path)
    {
        return Path.GetFileName(path);
    }

    public void Delete(string path)
    {
        DeleteFile(path);
    }
}
