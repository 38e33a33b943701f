using System.IO;
using System.Security.AccessControl;
using System;
using System.Collections.Generic;
namespace Monitor.ComponentModel.Utils.FileSystem
{
    /// <summary>
    /// wrapper for file info
    /// </summary>
    public class FileInfoAdapter : IFileInfo
    {
        /// <summary>
        /// Gets the subject.
        /// </summary>
        public FileInfo Subject { get; }

        /// <summary>
        /// Gets or sets the attributes.
        /// </summary>
        public FileAttributes Attributes
        {
            get { return this.Subject.Attributes; }
            set { this.Subject.Attributes = value; }
        }

        /// <summary>
        /// Gets the last update time.
        /// </summary>
        public DateTime LastWriteTime
        {
            get { return this.Subject.LastWriteTime; }
        }

        /// <summary>
        /// Gets the name of the file.
        /// </summary>
        /// <value>
        /// The name of the file.
        /// </value>
        public string Name
        {
            get { return this.Subject.Name; }
        }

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
        /// Gets the name of the directory.
        /// </summary>
        /// <value>
        /// The name of the directory.
        /// </value>
        public string DirectoryName
        {
            get { return this.Subject.DirectoryName; }
        }

        /// <summary>
        /// Gets the extension.
        /// </summary>
        public string Extension
        {
            get { return this.Subject.Extension; }
        }

        /// <summary>
        /// Gets the size of the file in bytes.
        /// </summary>
        public long Length
        {
            get { return this.Subject.Length; }
        }

        /// <summary>
        /// Gets the creation time.
        /// </summary>
        public DateTime CreationTime => this.Subject.CreationTime;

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
        /// Initializes a new instance of the <see cref="FileInfoAdapter" /> class.
        /// </summary>
        /// <param name="subject">The subject.</param>
        public FileInfoAdapter(FileInfo subject)
        {
            this.Subject = subject;
        }

        /// <summary>
        /// Creates this instance.
        /// </summary>
        /// <returns></returns>
        public Stream Create()
        {
            return this.Subject.Create();
        }

        /// <summary>
        /// Opens the file for reading.
        /// </summary>
        /// <returns>the stream</returns>
        public Stream OpenRead()
        {
            return this.Subject.Open(FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
        }

        /// <summary>
        /// Copies to.
        /// </summary>
        /// <param name="destFileName">Name of the dest file.</param>
        /// <returns>A new file info</returns>
        public IFileInfo CopyTo(string destFileName)
        {
            return new FileInfoAdapter(this.Subject.CopyTo(destFileName));
        }

        /// <summary>
        /// Gets the access control.
        /// </summary>
        /// <returns></returns>
        public FileSecurity GetAccessControl()
        {
            return this.Subject.GetAccessControl();
        }
    }
}
