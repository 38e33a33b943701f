namespace Monitor.ComponentModel.Utils.FileSystem
{
    using System;
    using System.IO;

    /// <summary>
    /// Factory for <see cref="DirectoryInfoAdapter"/>
    /// </summary>
    public class DirectoryInfoAdapterFactory : IDirectoryInfoAdapterFactory
    {
        /// <summary>
        /// The user access rights helper.
        /// </summary>
        private readonly IUserAccessRightsHelper userAccessRightsHelper;

        /// <summary>
        /// Initializes a new instance of the <see cref="DirectoryInfoAdapterFactory" /> class.
        /// </summary>
        /// <param name="userAccessRightsHelper">The user access rights helper.</param>
        public DirectoryInfoAdapterFactory(IUserAccessRightsHelper userAccessRightsHelper)
        {
            this.userAccessRightsHelper = userAccessRightsHelper;
        }

        /// <summary>
        /// Creates the instance.
        /// </summary>
        /// <param name="path">The path.</param>
        /// <returns>the instance</returns>
        public IDirectoryInfo CreateInstance(string path)
        {
            // The path doubles as the name, so an invalid result for a missing directory is named
            // after its path.
            return this.CreateInstance(path, path);
        }

        /// <summary>
        /// Creates the instance.
        /// </summary>
        /// <param name="path">The path.</param>
        /// <param name="name">The name.</param>
        /// <returns>the instance</returns>
        public IDirectoryInfo CreateInstance(string path, string name)
        {
            // A null or empty path gives an invalid result with a null name, whatever name was
            // passed. It is tested before Directory.Exists is called.
            if (string.IsNullOrEmpty(path))
            {
                return new InvalidDirectoryInfo(path, null);
            }

            if (Directory.Exists(path))
            {
                return new DirectoryInfoAdapter(new DirectoryInfo(path), this.userAccessRightsHelper);
            }

            // Any path that Directory.Exists rejects keeps the caller's name on the invalid
            // result.
            return new InvalidDirectoryInfo(path, name);
        }

        /// <summary>
        /// Creates an instance without checking if it exists.
        /// </summary>
        /// <param name="path">The path.</param>
        /// <returns>The directory info.</returns>
        public IDirectoryInfo FastCreateInstance(string path)
        {
            // There is no existence check here, so a directory that does not exist still gets an
            // adapter. Only an exception thrown while building the DirectoryInfo, such as one from
            // a null path, gives an invalid result.
            try
            {
                return new DirectoryInfoAdapter(new DirectoryInfo(path), this.userAccessRightsHelper);
            }
            catch (Exception)
            {
                return new InvalidDirectoryInfo(path, null);
            }
        }
    }
}
