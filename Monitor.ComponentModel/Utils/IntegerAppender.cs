/*
 * Appends a long's decimal digits to a StringBuilder: a '-' if negative, then each remainder
 * inserted at the same index so higher digits land in front; -120 appends '-', then 0, 2, 1,
 * giving "-120". Negating only the remainder keeps long.MinValue in range.
 */
using System.Text;

namespace Monitor.ComponentModel.Utils
{
    public class IntegerAppender : IIntegerAppender
    {
        private const long NumericSystemBase = 10;

        public void Append(long value, StringBuilder builder)
        {
            if (value < 0) builder.Append('-');
            var idx = builder.Length;
            long next = 0;
            do
            {
                next = value % NumericSystemBase;
                value /= NumericSystemBase;
                builder.Insert(idx, next < 0 ? -next : next);
            } while (value != 0);
        }
    }
}
