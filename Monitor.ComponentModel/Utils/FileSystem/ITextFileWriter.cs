/*
 * Writes a string as the entire text content of the file at a path.
 */
namespace Monitor.ComponentModel.Utils.FileSystem
{
    public interface ITextFileWriter
	{
		void WriteAllText(string path, string contents);
	}
}
