using System;
using System.Linq.Expressions;

namespace Monitor.ComponentModel.Utils
{
    /// <summary>
    /// Creates instances of <see cref="IObjectPropertyStateComparer{T}" />.
    /// </summary>
    public interface IObjectPropertyStateComparerFactory
    {
        /// <summary>
        /// Creates an instance of IObjectPropertyStateComparer{T}.
        /// </summary>
        /// <typeparam name="T">The type of the input object.</typeparam>
        /// <param name="subject">The subject whose property will be accessed.</param>
        /// <returns><see cref="IObjectPropertyStateComparer{T}"/></returns>
        IObjectPropertyStateComparer<T> Create<T>(T subject);
    }

    /// <summary>
    /// A helper that performs a comparison between an initial state and a set 
    /// a registered property accessors to detect for a change in a property value.
    /// </summary>
    /// <typeparam name="T">The type of the subject object.</typeparam>
    public interface IObjectPropertyStateComparer<T>
    {
        /// <summary>
        /// Gets the subject object.
        /// </summary>
        T Subject { get; }

        /// <summary>
        /// Registers a property accesor to be used in the state comparison.
        /// </summary>
        /// <param name="propertyAccessor">The lambda-like expression for accessing the desired property.</param>
        /// <returns>The same instance.</returns>
        IObjectPropertyStateComparer<T> Register(Expression<Func<T, object>> propertyAccessor);

        /// <summary>
        /// Checks whether a property value has changed.
        /// </summary>
        /// <param name="propertyAccessor">The lambda-like expression for accessing the desired property.</param>
        /// <returns>True if the value is changed, otherwise False.</returns>
        bool IsChanged(Expression<Func<T, object>> propertyAccessor);

        /// <summary>
        /// Checks whether any of the registered property values has changed.
        /// </summary>
        /// <returns>True if any value is changed, otherwise False.</returns>
        bool IsAnyChanged();

        /// <summary>
        /// Gets the initial value of the given property accessor.
        /// </summary>
        /// <param name="propertyAccessor">The lambda-like expression for accessing the desired property.</param>
        /// <returns>The original value of the source property.</returns>
        object InitialValue(Expression<Func<T, object>> propertyAccessor);
    }
}
