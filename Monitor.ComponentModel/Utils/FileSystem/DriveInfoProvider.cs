namespace Monitor.ComponentModel.Utils.FileSystem
{
    using System.IO;

    /// <summary>
    /// Factory for <see cref="IDriveInfo"/>
    /// </summary>
    public class DriveInfoProvider : IDriveInfoProvider
    {
        private readonly IUserAccessRightsHelper userAccessRightsHelper;

        /// <summary>
        /// Initializes a new instance of the <see cref="DriveInfoProvider" /> class.
        /// </summary>
        /// <param name="userAccessRightsHelper">The user access rights helper.</param>
        public DriveInfoProvider(IUserAccessRightsHelper userAccessRightsHelper)
        {
            this.userAccessRightsHelper = userAccessRightsHelper;
        }

        /// <summary>
        /// Gets the drives on the computer.
        /// </summary>
        /// <returns>
        /// The drives
        /// </returns>
        public IDriveInfo[] GetDrives()
        {
            DriveInfo[] systemDrives = DriveInfo.GetDrives();

            IDriveInfo[] drives = new IDriveInfo[systemDrives.Length];
            for (int i = 0; i < systemDrives.Length; i++)
            {
                drives[i] = new DriveInfoAdapter(systemDrives[i], this.userAccessRightsHelper);
            }

            return drives;
        }
    }
}
