namespace Monitor.Installer.Framework.Licensing
{
    using System;

    /// <summary>
    /// Provide information on a Company's License that includes information about number of users and product id
    /// </summary>
    [Serializable]
    public class LicenseInformation
    {
        /// <summary>
        /// The product id for this license
        /// </summary>
        public long Id { get; set; }

        /// <summary>
        /// Get the number of users included with this license
        /// </summary>
        public long NumberOfUsers { get; set; }
        /// <summary>
        /// Is this license a group license
        /// </summary>
        public bool IsGroup { get; set; }
        /// <summary>
        /// Is this license bound to user
        /// </summary>
        public bool IsBoundToUser { get; set; }
        /// <summary>
        /// Is this license a transient license?
        /// </summary>
        public bool IsTransient { get; set; }
        /// <summary>
        /// license type for this license
        /// </summary>
        public LicenseType LicenseType { get; set; }
        /// <summary>
        /// CompanyId
        /// </summary>
        public Guid? CompanyId { get; set; }
    }
}
