namespace Monitor.ComponentModel
{
    /// <summary>
    /// Simple object that represent a folder object in a file tree structure
    /// </summary>
    public interface IFolderDefinition
    {
        string DriveName { get; set; }
        string Name { get; set; }
        string Path { get; set; }
        bool HasChildren { get; set; }
        /// <summary>
        /// Nullable, so a folder can exist without a file path id.
        /// </summary>
        long? FilePathId { get; set; }
    }

}
