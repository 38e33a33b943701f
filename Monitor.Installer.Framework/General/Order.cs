namespace Monitor.Installer.Framework.General
{
    /// <summary>
    /// Defines an ordering direction.
    /// </summary>
    public enum Order
    {
        /// <summary>
        /// Zero is the default, so an unset value reads as Normal.
        /// </summary>
        Normal = 0,
        Reversed = 1,
    }
}
