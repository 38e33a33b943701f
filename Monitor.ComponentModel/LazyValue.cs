using System;

namespace Monitor.ComponentModel
{
    /// <summary>
    /// Holds a value given up front or one computed by func on the first Eval. Implicit conversions
    /// accept either a T or a Func&lt;T&gt;.
    /// </summary>
    public class LazyValue<T>
    {
        /// <summary>
        /// Held as object so that null means not yet evaluated.
        /// </summary>
        private object value;
        private readonly Func<T> func;

        /// <summary>
        /// Initializes a new instance of the <see cref="LazyValue&lt;T&gt;"/> class.
        /// </summary>
        /// <param name="value">The value.</param>
        public LazyValue(T value)
        {
            this.value = value;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LazyValue&lt;T&gt;"/> class.
        /// </summary>
        /// <param name="func">The func.</param>
        public LazyValue(Func<T> func)
        {
            Guard.ArgumentNotNull(() => func);

            this.func = func;
        }

        /// <summary>
        /// Performs an implicit conversion from <see cref="!:T"/> to <see cref="LazyValue&lt;T&gt;"/>.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>The result of the conversion.</returns>
        public static implicit operator LazyValue<T>(T value)
        {
            return new LazyValue<T>(value);
        }

        /// <summary>
        /// Performs an implicit conversion from <see cref="!:Func&lt;T&gt;"/> to <see cref="LazyValue&lt;T&gt;"/>.
        /// </summary>
        /// <param name="func">The function.</param>
        /// <returns>The result of the conversion.</returns>
        public static implicit operator LazyValue<T>(Func<T> func)
        {
            return new LazyValue<T>(func);
        }

        public T Eval()
        {
            // A func that returns null is called again on every Eval, since null is never kept as
            // a result.
            if (value == null && func != null)
            {
                value = func();
            }

            return (T)value;
        }
    }
}
