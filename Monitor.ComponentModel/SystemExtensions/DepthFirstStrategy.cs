/*
 * Flattens a tree eagerly, listing all descendants of a level before that level. A null
 * collection, including a null child list from f, adds nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Monitor.ComponentModel.SystemExtensions
{
    public class DepthFirstStrategy : 
        IFlattenTreeStrategy
	{
        public IEnumerable<T> FlattenTree<T>(IEnumerable<T> e, 
            Func<T, IEnumerable<T>> f)
        {
            if (e == null) 
                return Enumerable.Empty<T>();

            return e.SelectMany(c => 
                FlattenTree(f(c), f)).ToList().Concat(e);
        }
    }
}
