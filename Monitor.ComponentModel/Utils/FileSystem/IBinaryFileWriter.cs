/*
 * Writes a byte array as the full contents of the file at a path.
 */
namespace Monitor.ComponentModel.Utils.FileSystem
{
    public interface IBinaryFileWriter
	{
		void WriteAllBytes(string path, byte[] bytes);
	}
}
