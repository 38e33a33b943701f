/*
 * Looks up a static string-keyed map by key.ToString(), so keys with equal text share an entry.
 * Returns default(TResult) when the text is not found.
 */
using System.Collections.Generic;

namespace Monitor.ComponentModel
{
    public static class MemberCache<T, TMemberTransformer, TResult> where TMemberTransformer : IMemberTransformer<TResult>, new()
    {
        private static readonly Dictionary<string, TResult> s_map;

        public static TResult GetValue(T key)
        {
            var keyAsString = key.ToString();
            if (s_map.TryGetValue(keyAsString, out var member))
            {
                return member;
            }

            return default;
        }
    }
}
