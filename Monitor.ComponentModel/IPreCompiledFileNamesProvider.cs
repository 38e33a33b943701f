namespace Monitor.ComponentModel;

public interface IPreCompiledFileNamesProvider
{
    /// <summary>
    /// Some sample filenames
    /// </summary>
    string[] PreCompiledFileNames { get; }
}
