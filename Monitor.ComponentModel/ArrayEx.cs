using System;

namespace Monitor.ComponentModel
{
    public static class ArrayEx
    {
        /// <summary>
        /// Always returns a new array and never modifies existing. A null existing gives a
        /// one-element array.
        /// </summary>
        public static T[] CreateOrExtend<T>(T[] existing, T addition)
        {
            if (existing == null)
            {
                return new T[] { addition };
            }
            else
            {
                var impl = new T[existing.Length + 1];
                Array.Copy(existing, impl, existing.Length);
                impl[existing.Length] = addition;
                return impl;
            }
        }
        public static T[] Merge<T>(T[] first, T[] second)
        {
            // Either argument being null throws. The elements of first come before those of
            // second.
            var impl = new T[first.Length + second.Length];
            Array.Copy(first, impl, first.Length);
            Array.Copy(second, 0, impl, first.Length, second.Length);
            return impl;
        }
    }
}
