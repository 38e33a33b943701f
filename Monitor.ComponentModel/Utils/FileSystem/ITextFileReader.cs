/*
 * Reads the entire text content of the file at a path.
 */
namespace Monitor.ComponentModel.Utils.FileSystem
{
    public interface ITextFileReader
    {
        string ReadAllText(string path);
    }
}
