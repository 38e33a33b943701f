/*
 * Array helpers that return a new array each time and leave the inputs unchanged.
 */
using System;

namespace Monitor.ComponentModel
{
    public static class ArrayEx
    {
        /// <summary>
        /// A null existing array yields a one-element array. Otherwise the result is a copy one
        /// slot longer with addition at the end, so {1,2} plus 3 gives {1,2,3}.
        /// </summary>
        public static T[] CreateOrExtend<T>(T[] existing, T addition)
        {
            if (existing == null)
            {
                return new T[] { addition };
            }
            else
            {
                var result = new T[existing.Length + 1];
                Array.Copy(existing, result, existing.Length);
                result[existing.Length] = addition;
                return result;
            }
        }
        public static T[] Merge<T>(T[] first, T[] second)
        {
            var result = new T[first.Length + second.Length];
            Array.Copy(first, result, first.Length);
            // The second array is copied starting at index first.Length, directly after the first
            // array's elements.
            Array.Copy(second, 0, result, first.Length, second.Length);
            return result;
        }
    }
}
