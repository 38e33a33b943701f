namespace Monitor.Installer.Server.v2.Client.Impl;

/// <summary>
/// A temporary file path that lives as long as the scope; disposing the scope deletes the file.
/// </summary>
internal sealed class TemporaryFileScope : IDisposable
{
    public TemporaryFileScope()
    {
        FilePath = Path.GetTempFileName();
    }

    public string FilePath { get; }

    public void Dispose()
    {
        File.Delete(FilePath);
    }
}
