namespace Monitor.ComponentModel
{
    /// <summary>
    /// Provides an abstraction for inspecting the installed .Net framework.
    /// </summary>
    public interface IDotnetVersionInspector
    {
        /// <summary>
        /// Gets the currently installed .Net framework release number.
        /// </summary>
        int? GetInstalledVersion();
        /// <summary>
        /// Determines whether .Net 8 Desktop App and .Net Core is installed.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if .Net 8 Desktop App and .Net Core are installed; otherwise, <c>false</c>.
        /// </returns>
        bool IsDotnet8DesktoppAppAndNetCoreInstalled();
        /// <summary>
        /// Determines whether .Net 8 Desktop App is installed.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if .Net 8 Desktop App is installed; otherwise, <c>false</c>.
        /// </returns>
        bool IsDotnet8DesktoppAppInstalled();
    }
}
