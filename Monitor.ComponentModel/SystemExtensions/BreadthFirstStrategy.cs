/*
 * Flattens a tree level by level: the given items first, then all of their children, then all
 * grandchildren, and so on. A null root gives an empty sequence.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Monitor.ComponentModel.SystemExtensions
{
    public class BreadthFirstStrategy : IFlattenTreeStrategy
	{
        public virtual IEnumerable<T> FlattenTree<T>(
            IEnumerable<T> e, 
            Func<T, IEnumerable<T>> f)
        {
            if (e == null) return Enumerable.Empty<T>();

            IEnumerable<T> children = new[] { e }.SelectMany(level =>
            {
                // Null child lists count as empty.
                List<T> next = level.SelectMany(c => f(c) ?? Enumerable.Empty<T>()).ToList();
                return next.Count == 0 ? Enumerable.Empty<T>() : FlattenTree(next, f);
            });

            return e.Concat(children);
        }
    }
}
