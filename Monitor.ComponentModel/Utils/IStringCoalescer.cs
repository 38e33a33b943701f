namespace Monitor.ComponentModel.Utils 
{
    /// <summary>
    /// A service that given two strings will return the first if not empty, otherwise
    /// the second string.
    /// </summary>
    public interface IStringCoalescer
    {
        /// <summary>
        /// Coalesces two strings.
        /// </summary>
        /// <param name="string1">A string.</param>
        /// <param name="string2">Another string.</param>
        /// <returns>If string1 is not empty, it is returned, otherwise string2 is returned.</returns>
        string Coalesce(string string1, string string2);
    }
}
