/*
 * Turns a FlattenTreeOption into its strategy; FlattenTree resolves one and flattens the roots and
 * their children with it.
 */
using System;
using System.Collections.Generic;

namespace Monitor.ComponentModel.SystemExtensions
{
    /// <summary>
    /// Picks the flatten-tree strategy that a FlattenTreeOption names.
    /// </summary>
    public static class FlattenTreeStrategyResolver
    {
        public static IFlattenTreeStrategy Resolve(FlattenTreeOption option)
        {
            switch (option)
            {
                case FlattenTreeOption.BreadthFirst:
                    return new BreadthFirstStrategy();
                case FlattenTreeOption.DepthFirst:
                    return new DepthFirstStrategy();
                default:
                    // Values outside the two named ones, such as (FlattenTreeOption)2, throw
                    // instead of picking an order.
                    throw new ArgumentOutOfRangeException(nameof(option));
            }
        }

        /// <summary>
        /// A new strategy is created on each call; nothing is kept between calls.
        /// </summary>
        public static IEnumerable<T> FlattenTree<T>(IEnumerable<T> list, Func<T, IEnumerable<T>> childrenAccessor, FlattenTreeOption option) =>
            Resolve(option).FlattenTree(list, childrenAccessor);
    }
}
