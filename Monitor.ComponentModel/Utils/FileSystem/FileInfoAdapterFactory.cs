using System.Diagnostics.CodeAnalysis;
namespace Monitor.ComponentModel.Utils.FileSystem
{
    using System.IO;

    /// <summary>
    /// A factory for <see cref="FileInfoAdapter"/> instances
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class FileInfoAdapterFactory : IFileInfoAdapterFactory
    {
        /// <summary>
        /// Creates an instance of the hybrid <see cref="IFileInfo"/>.
        /// </summary>
        /// <param name="filePath">The file path.</param>
        /// <returns></returns>
        public IFileInfo CreateInstance(string filePath)
        {
            // The adapter is created for any path, even one that does not exist yet; nothing
            // touches the disk here.
            return new FileInfoAdapter(new FileInfo(filePath));
        }
    }
}
