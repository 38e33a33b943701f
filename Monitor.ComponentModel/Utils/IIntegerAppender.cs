/*
 * Appends a long value to a given StringBuilder.
 */
using System.Text;

namespace Monitor.ComponentModel.Utils
{
    public interface IIntegerAppender
    {
        void Append(long value, StringBuilder builder);
    }
}
