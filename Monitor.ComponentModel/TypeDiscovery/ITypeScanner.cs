using System.Collections.Generic;

namespace Monitor.ComponentModel.TypeDiscovery
{
    /// <summary>
    /// An abstraction for a type scanning class.
    /// </summary>
    public interface ITypeScanner 
    {
        /// <summary>
        /// Performs a type scan.
        /// </summary>
        /// <returns>An enumerable collection of the found types.</returns>
        IEnumerable<System.Type> ScanTypes();
    }
}
