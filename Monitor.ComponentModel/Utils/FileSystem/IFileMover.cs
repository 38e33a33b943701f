/*
 * Moves a file from a source name to a destination name.
 */
namespace Monitor.ComponentModel.Utils.FileSystem
{
    public interface IFileMover
    {
        void Move(string sourceFileName, string destFileName);
    }
}
