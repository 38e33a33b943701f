using System;
using System.Collections.Generic;

namespace Monitor.ComponentModel.SystemExtensions
{
    /// <summary>
    /// Collects the result selectors of MultiJoin, keyed by the key of the right element each one is bound to.
    /// </summary>
    public class MultiJoinBuilder<TLeft, TRight, TResult, TKey>
    {
        private readonly Func<TRight, TKey> rightKeySelector;
        private readonly Dictionary<TKey, IReadOnlyCollection<Func<TLeft, TResult>>> joins = new Dictionary<TKey, IReadOnlyCollection<Func<TLeft, TResult>>>();

        public MultiJoinBuilder(Func<TRight, TKey> rightKeySelector)
        {
            this.rightKeySelector = rightKeySelector;
        }

        public IReadOnlyDictionary<TKey, IReadOnlyCollection<Func<TLeft, TResult>>> Joins => joins;

        /// <summary>
        /// Every left element whose key matches the key of right gets a result from resultSelector.
        /// </summary>
        public MultiJoinBuilder<TLeft, TRight, TResult, TKey> Add(TRight right, Func<TLeft, TRight, TResult> resultSelector)
        {
            var key = rightKeySelector(right);
            if (!joins.TryGetValue(key, out var selectors))
            {
                selectors = new List<Func<TLeft, TResult>>();
                joins.Add(key, selectors);
            }

            ((List<Func<TLeft, TResult>>)selectors).Add(left => resultSelector(left, right));
            return this;
        }
    }
}
