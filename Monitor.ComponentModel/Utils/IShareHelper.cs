using System;

namespace Monitor.ComponentModel.Utils
{
    /// <summary>
    /// An helper for doing share stuff.
    /// </summary>
	public interface IShareHelper
	{
        /// <summary>
        /// Convert a possible local file name into a UNC file name.
        /// </summary>
        /// <param name="fileName">A full file name. If fileName converts to a UNC file name then that file name is returned, otherwise the original file name.</param>
        /// <param name="convertLocals">If true, local drives encountered are converted to UNC names.</param>
        /// <returns>A UNC file name.</returns>
        /// <remarks>If no conversion is possible, the supplied fileName is returned as is.</remarks>
        string PathToUnc( string fileName, bool convertLocals );
	}
}
