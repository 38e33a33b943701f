/*
 * Keeps a duplicate-free collection on a List<T> in insertion order. Union, intersection,
 * difference and symmetric difference each return a new Set<T> and leave both operands unchanged.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Monitor.ComponentModel.ObjectModel
{
    public class Set<T> : ICollection<T>, ISetOperands<Set<T>, Set<T>>
    {
        private readonly List<T> list;

        public Set()
        {
            list = new List<T>();
        }

        public Set(IEnumerable<T> range) : this()
        {
            AddRange(range);
        }

        /// <summary>
        /// Duplicates are found with List.Contains and the default equality comparer, a linear scan
        /// per add, so adding m items to a set of n costs on the order of n times m comparisons.
        /// </summary>
        private void SafeSetAdd(T item)
        {
            if (list.Contains(item)) return;

            list.Add(item);
        }

        #region ICollection<T> Members

        public void Add(T item)
        {
            SafeSetAdd(item);
        }

        public void AddRange(IEnumerable<T> range)
        {
            foreach (T item in range)
            {
                Add(item);
            }
        }

        public void Clear()
        {
            list.Clear();
        }

        public bool Contains(T item)
        {
            return list.Contains(item);
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            list.CopyTo(array, arrayIndex);
        }

        public int Count
        {
            get { return list.Count; }
        }

        public bool IsReadOnly
        {
            get { return false; }
        }

        /// <summary>
        /// Because Add never stores duplicates, removing the first match removes the item
        /// completely.
        /// </summary>
        public bool Remove(T item)
        {
            return list.Remove(item);
        }

        #endregion

        #region IEnumerable<T> Members

        public IEnumerator<T> GetEnumerator()
        {
            return list.GetEnumerator();
        }

        #endregion

        #region IEnumerable Members

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        #endregion

        #region ISetOperands<Set<T>,Set<T>> Members

        public Set<T> Union(Set<T> set)
        {
            // Copies this set first, so its items come first and the other set's new items follow
            // in their own order.
            var newset = new Set<T>(this);
            newset.AddRange(set);
            return newset;
        }

        public Set<T> Intersection(Set<T> set)
        {
            Set<T> newset = new Set<T>();
            // Walks this set's items, so the result keeps this set's order.
            foreach (T item in list)
            {
                if (set.Contains(item)) newset.Add(item);
            }
            return newset;
        }

        public Set<T> Difference(Set<T> set)
        {
            // Except also drops duplicates and keeps the order of this set.
            return new Set<T>(this.Except(set));
        }

        public Set<T> Xor(Set<T> set)
        {
            // Example: {1,2,3} xor {3,4} is {1,2,3,4} minus {3}, which gives {1,2,4}.
            return this.Union(set).Difference(this.Intersection(set));
        }

        public bool IsEmpty
        {
            get { return Count == 0; }
        }

        #endregion
    }
}
