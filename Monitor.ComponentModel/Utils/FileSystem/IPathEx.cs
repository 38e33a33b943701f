namespace Monitor.ComponentModel.Utils.FileSystem
{
    /// <summary>
    /// Provides basic IO functionality.
    /// </summary>
    public interface IPathEx
    {
        /// <summary>
        /// Turns a path, which could contain invalid characters, into a 
        /// valid path.
        /// All invalid characters are replaced with '-', which may in turn
        /// result in and invalid file name.
        /// </summary>
        /// <param name="path">
        /// The path that shall be checked for invalid characters.
        /// </param>
        /// <returns>A valid path.</returns>
        string CleanUpPath(string path);
    }
}
