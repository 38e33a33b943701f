using System.Diagnostics.CodeAnalysis;
namespace Monitor.ComponentModel.Utils.FileSystem
{
    using System.IO;
    using System.Reflection;

    /// <summary>
    /// A helper class for testing purposes to allow finding the path of the test file
    /// </summary>
    [ExcludeFromCodeCoverage]
    public class ExecutingAssemblyPathResolver : IExecutingAssemblyPathResolver
    {
        /// <summary>
        /// Gets the execution path.
        /// </summary>
        public string Current => Path.GetDirectoryName(Assembly.GetCallingAssembly().Location);
    }
}
