/*
 * Records property values of one subject when they are registered and later compares them with
 * values read again, keyed by the accessor expression. Register must come before IsChanged or
 * InitialValue for the same accessor, otherwise PropertyNotRegisteredException is thrown.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

namespace Monitor.ComponentModel.Utils
{
    public class ObjectPropertyStateComparer<T> : IObjectPropertyStateComparer<T>
    {
        /// <summary>
        /// Keys are matched through ExpressionTreeEqualityComparer instead of reference equality,
        /// so lookups depend on that comparer.
        /// </summary>
        private readonly Dictionary<Expression<Func<T, object>>, object> registeredExpressions;

        public T Subject { get; }
        
        public ObjectPropertyStateComparer(T subject)
        {
            Subject = subject;
            registeredExpressions = new Dictionary<Expression<Func<T, object>>, object>(new ExpressionTreeEqualityComparer());
        }

        public IObjectPropertyStateComparer<T> Register(Expression<Func<T, object>> propertyAccessor)
        {
            // Compiles and runs the accessor now; registering again overwrites the earlier
            // snapshot. For a reference-type property the reference is stored, so in-place changes
            // to that object are not seen as a change.
            var value = propertyAccessor.Compile()(Subject);
            registeredExpressions[propertyAccessor] = value;
            return this;
        }

        public bool IsChanged(Expression<Func<T, object>> propertyAccessor)
        {
            if (!registeredExpressions.TryGetValue(propertyAccessor, out var initialValue))
                throw new PropertyNotRegisteredException(propertyAccessor);

            var currentValue = propertyAccessor.Compile()(Subject);
            
            // Two nulls count as unchanged and exactly one null as changed; otherwise the stored
            // value's Equals decides.
            if (initialValue == null || currentValue == null)
                return !(initialValue == null && currentValue == null);
            
            return !initialValue.Equals(currentValue);
        }

        public bool IsAnyChanged()
        {
            foreach (var keyValuePair in registeredExpressions)
            {
                if (IsChanged(keyValuePair.Key))
                    return true;
            }

            return false;
        } 
        
        public object InitialValue(Expression<Func<T, object>> propertyAccessor)
        {
            if (!registeredExpressions.TryGetValue(propertyAccessor, out var initialValue))
                throw new PropertyNotRegisteredException(propertyAccessor);
            
            return initialValue;
        }
    }
}
