using System;
using System.Collections.Generic;

namespace Monitor.ComponentModel.SystemExtensions
{
    /// <summary>
    /// Flattens a tree into one sequence of its nodes, in the order of the strategy.
    /// </summary>
    public interface IFlattenTreeStrategy
    {
        IEnumerable<T> FlattenTree<T>(IEnumerable<T> e, Func<T, IEnumerable<T>> f);
    }
}
