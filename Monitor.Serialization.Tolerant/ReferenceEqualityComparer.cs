/*
 * Compares objects by identity, and RuntimeHelpers.GetHashCode ignores any overridden GetHashCode,
 * so reference tables never merge equal but distinct objects.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Monitor.Serialization.Tolerant
{
    class ReferenceEqualityComparer : IEqualityComparer<object>
    {
        public bool Equals(object x, object y) => ReferenceEquals(x, y);
        public int GetHashCode(object obj)
        {
            return RuntimeHelpers.GetHashCode(obj);
        }
    }
}
