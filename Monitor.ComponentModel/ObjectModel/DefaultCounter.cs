/*
 * Keeps a counter value of a comparable type that is set up lazily. The first read, increment or
 * comparison calls the initializer delegate once. Each Increment then replaces the value with the
 * result of the incrementor delegate. Comparisons with other IValueProxy<T> instances use the
 * current value, and PrepareAndGetSourceValue advances the counter before reading it.
 */
using System;
using System.Collections.Immutable;

namespace Monitor.ComponentModel.ObjectModel
{
    public class DefaultCounter<T> : ICounter<T>
        where T : IComparable<T>, IComparable
    {
        private readonly Func<T, T> incrementorDelegate;
        private readonly Func<T>    initializerDelegate;
        /// <summary>
        /// Set on first use by EnsureInitialized; until then currentValue holds default(T) and is
        /// never read.
        /// </summary>
        private          bool       initialized;
        private          T          currentValue;

        /// <summary>
        /// Wraps the fixed starting value in an initializer lambda, so the value is captured now
        /// but only becomes current on first use.
        /// </summary>
        public DefaultCounter(Func<T, T> incrementorDelegate, T initialValue)
        :
            this(
                    incrementorDelegate: incrementorDelegate
                ,   initializerDelegate: () => initialValue
            )
        {
        }

        public DefaultCounter(Func<T, T> incrementorDelegate, Func<T> initializerDelegate)
        {
            this.initializerDelegate = initializerDelegate;
            this.incrementorDelegate = incrementorDelegate;
        }

#region ICounter<T> Members

        public T Value
        {
            get
            {
                EnsureInitialized();
                return currentValue;
            }
        }

        private void EnsureInitialized()
        {
            // Runs the initializer at most once; every public path that reads currentValue comes
            // through here first.
            if (!initialized)
            {
                currentValue = initializerDelegate();
                initialized = true;
            }
        }

        public ICounter<T> Increment()
        {
            EnsureInitialized();
            currentValue = incrementorDelegate(currentValue);
            // Returns the same instance so calls can be chained, as PrepareAndGetSourceValue does.
            return this;
        }

#endregion

        public bool IsDefined => true;


        public int CompareTo(object obj)
        {
            // A null sorts before this counter; anything that is not an IValueProxy<T> is rejected
            // with an ArgumentException.
            if(obj == null) return 1;
            var casted = obj as IValueProxy<T>;
            if(casted == null)
            {
                throw new ArgumentException(SystemPhrase.ArgumentIsOfWrongType(obj.GetType(), typeof(IValueProxy<T>)), nameof(obj));
            }

            return CompareTo(casted);
        }

        public int CompareTo(IValueProxy<T> other)
        {
            if(other == null) return 1;

            EnsureInitialized();
            return currentValue.CompareTo(other.Value);
        }

        /// <summary>
        /// Advances before reading: an integer counter starting at 0 returns 1 on the first call
        /// and 2 on the second.
        /// </summary>
        public T PrepareAndGetSourceValue()
        {
            return this.Increment().Value;
        }
    }
}
