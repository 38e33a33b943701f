using System.Security.AccessControl;
using System.IO;
using System.Collections.Generic;
namespace Monitor.ComponentModel.Utils.FileSystem
{
    /// <summary>
    /// Directory info adapter.
    /// </summary>
    public class DirectoryInfoAdapter : IDirectoryInfo
    {
        /// <summary>
        /// Gets the attributes.
        /// </summary>
        public FileAttributes Attributes => this.Subject.Attributes;

        /// <summary>
        /// Gets the directory name.
        /// </summary>
        public string Name => this.Subject.Name;

        /// <summary>
        /// Gets the full name.
        /// </summary>
        /// <value>
        /// The full name.
        /// </value>
        public string FullName
        {
            get { return this.Subject.FullName; }
        }

        /// <summary>
        /// Gets a value indicating whether this instance exists.
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance exists; otherwise, <c>false</c>.
        /// </value>
        public bool Exists
        {
            get { return this.Subject.Exists; }
        }

        /// <summary>
        /// Gets the parent.
        /// </summary>
        public IDirectoryInfo Parent => new DirectoryInfoAdapter(this.Subject.Parent, this.UserAccessRightsHelper);
        /// <summary>
        /// Gets a value indicating whether this instance has subject.
        /// </summary>
        public bool HasSubject => this.Subject != null;

        /// <summary>
        /// Gets the subject.
        /// </summary>
        public DirectoryInfo Subject { get; }
        public IUserAccessRightsHelper UserAccessRightsHelper { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="DirectoryInfoAdapter" /> class.
        /// </summary>
        /// <param name="subject">The subject.</param>
        public DirectoryInfoAdapter(DirectoryInfo subject, IUserAccessRightsHelper userAccessRightsHelper)
        {
            this.Subject = subject;
            this.UserAccessRightsHelper = userAccessRightsHelper;
        }

        /// <summary>
        /// Gets the file.
        /// </summary>
        /// <returns></returns>
        public IFileInfo[] GetFiles()
        {
            var files = this.Subject.GetFiles();
            IFileInfo[] retval = new IFileInfo[files.Length];
            for (int loop = 0; loop < files.Length; loop++)
            {
                retval[loop] = new FileInfoAdapter(files[loop]);
            }

            return retval;
        }

        /// <summary>
        /// Gets the file system infos.
        /// </summary>
        /// <returns></returns>
        public FileSystemInfo[] GetFileSystemInfos()
        {
            return this.Subject.GetFileSystemInfos();
        }

        /// <summary>
        /// Gets the directories.
        /// </summary>
        /// <returns></returns>
        public IDirectoryInfo[] GetDirectories()
        {
            var directories = this.Subject.GetDirectories();
            var retval = new IDirectoryInfo[directories.Length];

            for (int i = 0; i < directories.Length; i++)
            {
                retval[i] = new DirectoryInfoAdapter(directories[i], this.UserAccessRightsHelper);
            }

            return retval;
        }

        /// <summary>
        /// Enumerates the files.
        /// </summary>
        /// <param name="searchPattern">The search pattern.</param>
        /// <returns>a collection of files</returns>
        public IEnumerable<FileInfo> EnumerateFiles(string searchPattern)
        {
            return this.Subject.EnumerateFiles(searchPattern);
        }

        /// <summary>
        /// Gets the access control.
        /// </summary>
        /// <returns>The access control</returns>
        public DirectorySecurity GetAccessControl()
        {
            return this.Subject.GetAccessControl();
        }
    }
}
