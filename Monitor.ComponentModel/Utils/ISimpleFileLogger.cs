namespace Monitor.ComponentModel.Utils
{
    /// <summary>
	/// Provides file logger (for debug purposes).
	/// </summary>
    public interface ISimpleFileLogger
    {
        /// <summary>
		/// Writes to the logfile.
		/// </summary>
		void Log(string format, params object[] args);
    }
}
