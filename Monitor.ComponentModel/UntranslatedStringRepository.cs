/*
 * Returns marker text instead of real strings, so each phrase id comes back wrapped in ?$...$.
 */
using System.Linq;

namespace Monitor.ComponentModel
{
    public class UntranslatedStringRepository : IStringRepository
    {
        #region Methods (2) 

        public string GetString(int phraseId)
        {
            return string.Format("?${0}$", phraseId);
        }

        public string GetString(int phraseId, params object[] args)
        {
            // The arguments are joined with ", ". For example, id 7 with 1 and "x" gives "?$7 (1,
            // x)$"; a null argument adds empty text.
            return string.Format("?${0} ({1})$", phraseId, args.Aggregate(string.Empty, (s, n) => s + (s.Length == 0 ? "" : ", ") + (n != null ? n.ToString() : null)));
        }

        #endregion Methods
    }
}
