using System.IO;
namespace Monitor.ComponentModel.Utils.FileSystem
{
    /// <summary>
    /// Adapter for DriveInfo
    /// </summary>
    public class DriveInfoAdapter : IDriveInfo
    {
        /// <summary>
        /// Gets the type of the drive.
        /// </summary>
        /// <value>
        /// The type of the drive.
        /// </value>
        public DriveType DriveType => this.Subject.DriveType;

        /// <summary>
        /// Gets the root directory.
        /// </summary>
        public IDirectoryInfo RootDirectory => new DirectoryInfoAdapter(this.Subject.RootDirectory, this.UserAccessRightsHelper);

        /// <summary>
        /// Gets the subject.
        /// </summary>
        public DriveInfo Subject { get; }
        /// <summary>
        /// Handed to every root directory adapter. RootDirectory builds a new adapter on each read,
        /// so callers never share one instance.
        /// </summary>
        public IUserAccessRightsHelper UserAccessRightsHelper { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="DriveInfoAdapter" /> class.
        /// </summary>
        /// <param name="subject">The subject.</param>
        public DriveInfoAdapter(DriveInfo subject, IUserAccessRightsHelper userAccessRightsHelper)
        {
            this.Subject = subject;
            this.UserAccessRightsHelper = userAccessRightsHelper;
        }
    }
}
