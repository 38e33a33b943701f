/*
 * Quoted separators keep '-' and ':' fixed in every culture, while "T" depends on culture.
 */
namespace Monitor.ComponentModel
{
    public class Format
    {
        public const string Timestamp = "yyyy'-'MM'-'dd HH':'mm':'ss";
        public const string Time = "T";
        public const string Date = "yyyy'-'MM'-'dd";

        public const string ShortDate = "yy'-'MM'-'dd";
    }
}
