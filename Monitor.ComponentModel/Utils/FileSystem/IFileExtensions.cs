/*
 * Maps a FileTypeExtension value to its extension string.
 */
namespace Monitor.ComponentModel.Utils.FileSystem
{
    public interface IFileExtensions
	{
		string GetKnownFileExtension(FileTypeExtension extension);
	}
}
