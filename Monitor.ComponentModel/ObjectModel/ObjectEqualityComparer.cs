/*
 * Compares with object.Equals, which treats two nulls as equal and otherwise calls the virtual
 * Equals. GetHashCode calls the object's own method, so a null reference argument throws. Instance
 * is one shared comparer per T.
 */
using System.Collections.Generic;

namespace Monitor.ComponentModel.ObjectModel
{
    public class ObjectEqualityComparer<T> : IEqualityComparer<T>
    {
        public static IEqualityComparer<T> Instance { get; } = new ObjectEqualityComparer<T>();

        public bool Equals(T x, T y)
        {
            return object.Equals(x, y);
        }

        public int GetHashCode(T obj)
        {
            return obj.GetHashCode();
        }
    }
}
