using Monitor.Installer.Framework.General;
using System;

namespace Monitor.Installer.Framework.ComponentLoaders
{
    /// <summary>
    /// Represents the result of a component loading operation, encapsulating success/failure status, the loaded component, and any exception that occurred.
    /// </summary>
    /// <typeparam name="TComponent">The type of component that was loaded, must derive from <see cref="SignedComponent{TComponent}"/>.</typeparam>
    public class ComponentLoadResult<TComponent> where TComponent : SignedComponent<TComponent>
    {
        /// <summary>
        /// Gets a value indicating whether the component loading operation was successful.
        /// </summary>
        public bool IsSuccess { get; }

        /// <summary>
        /// Gets the loaded component instance, or null if the loading operation failed.
        /// </summary>
        public TComponent Component { get; }

        /// <summary>
        /// Gets the exception that occurred during the loading operation, or null if the operation was successful.
        /// </summary>
        public Exception Exception { get; }

        /// <summary>
        /// Initializes a new instance of the <see cref="ComponentLoadResult{TComponent}"/> class.
        /// </summary>
        /// <param name="success">Whether the loading operation was successful.</param>
        /// <param name="component">The loaded component, or null if the operation failed.</param>
        private ComponentLoadResult(bool success, TComponent component) : this(success, component, null)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ComponentLoadResult{TComponent}"/> class for failure cases.
        /// </summary>
        /// <param name="success">Whether the loading operation was successful (always false for this constructor).</param>
        /// <param name="exception">The exception that occurred during loading.</param>
        private ComponentLoadResult(bool success, Exception exception) : this(success, default, exception)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="ComponentLoadResult{TComponent}"/> class with all parameters.
        /// </summary>
        /// <param name="success">Whether the loading operation was successful.</param>
        /// <param name="component">The loaded component, or null if the operation failed.</param>
        /// <param name="exception">The exception that occurred during loading, or null if successful.</param>
        private ComponentLoadResult(bool success, TComponent component, Exception exception)
        {
            // Exactly one of Component and Exception is set: success keeps Exception null and
            // failure keeps Component at default, which is null for this class-constrained type.
            IsSuccess = success;
            Component = component;
            Exception = exception;
        }

        /// <summary>
        /// Creates a successful component load result.
        /// </summary>
        /// <param name="component">The successfully loaded component.</param>
        /// <returns>A <see cref="ComponentLoadResult{TComponent}"/> indicating success with the loaded component.</returns>
        public static ComponentLoadResult<TComponent> Success(TComponent component)
        {
            // Success does not check the component, so a null passed here still yields IsSuccess
            // true with a null Component.
            return new ComponentLoadResult<TComponent>(true, component);
        }

        /// <summary>
        /// Creates a failed component load result.
        /// </summary>
        /// <param name="exception">The exception that caused the loading operation to fail.</param>
        /// <returns>A <see cref="ComponentLoadResult{TComponent}"/> indicating failure with the exception details.</returns>
        public static ComponentLoadResult<TComponent> Error(Exception exception)
        {
            // Failure leaves Component null; callers should check IsSuccess before reading it and
            // use Exception for the cause.
            return new ComponentLoadResult<TComponent>(false, exception);
        }
    }
}
