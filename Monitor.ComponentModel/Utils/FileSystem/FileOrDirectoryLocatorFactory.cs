/*
 * Builds locators from a fluent spec: the caller's action names nested Directory steps and
 * optionally a final File, the Builder joins them into one relative path, and Compose pairs that
 * path with File.Exists or Directory.Exists and an upward or downward traverser. The resulting
 * locator then tests the path under each traversed directory. For example, b =>
 * b.Directory("config").File("app.json") yields config/app.json, checked with File.Exists.
 */
using System;
using System.IO;

namespace Monitor.ComponentModel.Utils.FileSystem
{
    /// <summary>
    /// Builder for traversing the filesystem upward stating from a certain path
    /// to locate a certain directory or file
    /// </summary>
    public class FileOrDirectoryLocatorFactory : IFileOrDirectoryLocatorFactory
    {
        class Builder : IFileOrDirectoryLocatorBuilder
        {
            private readonly IFileSystemTraverser rootTraverser;
            string path;
            /// <summary>
            /// Set by File; once true, any further Directory or File call throws
            /// InvalidOperationException, so a file can only be the last segment.
            /// </summary>
            bool isFile;

            public Builder(IFileSystemTraverser rootTraverser)
            {
                this.rootTraverser = rootTraverser;
                this.path = string.Empty;
                this.isFile = false;
            }

            public IFileOrDirectoryLocatorBuilder Directory(string name)
            {
                Add(name);
                return this;
            }

            private void Add(string name)
            {
                path = Path.Combine(path, name);

                if (isFile)
                {
                    throw new InvalidOperationException("Can not add object to search for below a file");
                }
            }

            public void File(string name)
            {
                Add(name);
                this.isFile = true;
            }

            internal IFileOrDirectoryLocator Compose()
            {
                // An action that adds nothing leaves path empty, and combining a directory with an
                // empty path gives the directory itself, so an empty spec is rejected.
                if (string.IsNullOrEmpty(path))
                {
                    throw new InvalidOperationException("Empty builder, specify at least one Directory() or File() to locate");
                }

                return new FileOrDirectoryLocator(rootTraverser, GetChecker(), path);
            }

            private Func<string, bool> GetChecker()
            {
                if (isFile)
                {
                    return System.IO.File.Exists;
                }
                else
                {
                    return System.IO.Directory.Exists;
                }
            }
        }

        /// <summary>
        /// Static overload for parinity with the xunit object Mother Pattern implemeentation
        /// </summary>
        /// <param name="spec">function which composes the search</param>
        public static IFileOrDirectoryLocator Create(Action<IFileOrDirectoryLocatorBuilder> spec, bool searchUpward)
        {
            return new FileOrDirectoryLocatorFactory().Build(spec, searchUpward);
        }

        public IFileOrDirectoryLocator Build(Action<IFileOrDirectoryLocatorBuilder> spec, bool searchUpward)
        {
            IFileSystemTraverser rootTraverser;
            // False selects DownwardTraverser and true selects UpwardTraverser; the builder and
            // the locator see only the chosen traverser.
            if (searchUpward == false)
            {
                rootTraverser = new DownwardTraverser();

            }
            else
            {
                rootTraverser = new UpwardTraverser();
            }

            var builder = new Builder(rootTraverser);
            spec(builder);

            return builder.Compose();
        }
    }
}
