/*
 * Creates a state comparer bound to the given subject; each call returns a new comparer with
 * nothing registered.
 */
using System.Linq.Expressions;

namespace Monitor.ComponentModel.Utils
{
    public class ObjectPropertyStateComparerFactory : IObjectPropertyStateComparerFactory
    {
        public IObjectPropertyStateComparer<T> Create<T>(T subject)
        {
            return new ObjectPropertyStateComparer<T>(subject);
        }
    }
}
