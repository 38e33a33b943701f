using System.Collections.Generic;

namespace Monitor.ComponentModel.Utils
{
    /// <summary>
    /// helper class has some declarative list functions
    /// </summary>
    public static class List
    {
        /// <summary>
        /// generic helper method for creating an empty list
        /// </summary>
        /// <typeparam name="T">type of list</typeparam>
        /// <returns></returns>
        public static List<T> OfType<T>()
        {
            // A new list on every call; nothing is shared.
            return new List<T>();
        }
        
        /// <summary>
        /// creates a list from given elements
        /// </summary>
        /// <param name="elements">optional elements</param>
        /// <typeparam name="T">type of elements</typeparam>
        /// <returns></returns>
        public static List<T> Create<T>(params T[] elements)
        {
            // The list copies the array, so later changes to the array don't show. A call with no
            // elements gives an empty list.
            return new List<T>(elements);
        }
    }
}
