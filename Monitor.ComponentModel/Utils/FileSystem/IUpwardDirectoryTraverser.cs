namespace Monitor.ComponentModel.Utils.FileSystem
{
	/// <summary>
	/// Looks in startingPath first, then in each parent until the root is passed.
	/// </summary>
	public interface IUpwardDirectoryTraverser
    {
        /// <summary>
        /// Starting from <paramref name="startingPath"/>, locate the directory that contains
        /// <paramref name="fileName"/> by walking the hierarchy upward toward the root
        /// until end-of-chain.
        /// </summary>
        IDirectoryInfo LocateByFileName(string startingPath, string fileName);
    }
}
