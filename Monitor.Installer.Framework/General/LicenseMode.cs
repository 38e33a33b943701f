namespace Monitor.Installer.Framework.General
{
    /// <summary>
    /// Defines the license mode.
    /// </summary>
    public enum LicenseMode
    {
        /// <summary>
        /// Zero is the default, so an unset value reads as Invalid.
        /// </summary>
        Invalid = 0,
        System = 1,
        Company = 2,
    }
}
