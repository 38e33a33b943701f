/*
 * Reads a whole file into a byte array, addressed either by path or by file info.
 */
namespace Monitor.ComponentModel.Utils.FileSystem
{
    public interface IBinaryFileReader
	{
		byte[] ReadAllBytes(string path);
		byte[] ReadAllBytes(IFileInfo fileInfo);
	}
}
