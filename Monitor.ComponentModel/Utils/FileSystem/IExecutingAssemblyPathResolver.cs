namespace Monitor.ComponentModel.Utils.FileSystem
{
    /// <summary>
    /// Resolves to the current executing assembly path.
    /// </summary>
    public interface IExecutingAssemblyPathResolver
    {
        /// <summary>
        /// Path of the current executing assembly.
        ///
        /// - Must not be null or whitespace.
        /// - Should be an absolute path.
        /// - Should end with a directory separator character.
        /// - A non-rooted path is considered relative to the system's current working directory.
        /// - The directory in the path must exist as defined by System.IO.Directory.Exists(System.String).
        /// </summary>
        string Current { get; }
    }
}
