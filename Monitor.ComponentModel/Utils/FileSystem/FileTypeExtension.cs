/*
 * Known file type extensions; Unknown is the implicit zero default, followed by Xml and Txt.
 */
namespace Monitor.ComponentModel.Utils.FileSystem
{
    public enum FileTypeExtension
    {
		Unknown,
        Xml,
        Txt
    }
}
