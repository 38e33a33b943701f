/*
 * Adds LINQ helpers: a full outer join built from two key lookups, and a projection that drops
 * duplicate results.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Monitor.ComponentModel.Utils
{
    public static class EnumerableExtensions
    {
        public static IEnumerable<TResult> FullOuterJoin<TA, TB, TKey, TResult>(
            this IEnumerable<TA> a,
            IEnumerable<TB> b,
            Func<TA, TKey> selectKeyA,
            Func<TB, TKey> selectKeyB,
            Func<TA, TB, TKey, TResult> projection,
            TA defaultA = default,
            TB defaultB = default,
            IEqualityComparer<TKey> cmp = null)
        {
            cmp = cmp ?? EqualityComparer<TKey>.Default;
            ILookup<TKey, TA> alookup = a.ToLookup(selectKeyA, cmp);
            ILookup<TKey, TB> blookup = b.ToLookup(selectKeyB, cmp);

            // Both sides' keys are combined under the same comparer, so a key found on both sides
            // is produced once.
            var keys = new HashSet<TKey>(alookup.Select(p => p.Key), cmp);
            keys.UnionWith(blookup.Select(p => p.Key));

            // The lookups are built now, but the projection runs lazily on each enumeration. A key
            // present on only one side pairs with defaultA or defaultB. Repeated keys give a cross
            // product, e.g. two A rows and three B rows for one key yield six results.
            var join = from key in keys
                       from xa in alookup[key].DefaultIfEmpty(defaultA)
                       from xb in blookup[key].DefaultIfEmpty(defaultB)
                       select projection(xa, xb, key);

            return join;
        }

        public static IEnumerable<TResult> SelectDistinct<T, TResult>(this IEnumerable<T> @this, System.Func<T, TResult> selector)
            => @this.Select(selector).Distinct();
    }
}
