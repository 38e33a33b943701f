using System.Collections.Generic;

namespace Monitor.ComponentModel.Utils
{
    /// <summary>
    /// Given a proposed file name and a list of existing names, gets a name that is unique (to follow naming convention).
    /// </summary>
    public interface IUniqueNameCalculator
    {
        /// <summary>
        /// Gets a unique name in its given format.
        /// ie, Cool File, Cool File 1, Cool File 2
        /// </summary>
        string GetUniqueName(string proposed, IEnumerable<string> existingNames);
    }
}
