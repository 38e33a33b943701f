namespace Monitor.ComponentModel.Utils
{
    /// <summary>
    /// helper class to coalesce two strings
    /// </summary>
    public class StringCoalescer : IStringCoalescer
    {
        /// <summary>
        /// coalesces two string together
        /// </summary>
        /// <param name="string1">string1</param>
        /// <param name="string2">string2</param>
        /// <returns>coalesced string</returns>
        public string Coalesce(string string1, string string2)
        {
            // Empty counts as missing: ("", "b") gives "b". string2 is returned as is, even if
            // null or empty.
            return string.IsNullOrEmpty(string1) ? string2 : string1;
        }

    }
}
