namespace Monitor.ComponentModel
{
	/// <summary>
	/// Represents an abstraction for accessing a service that provides a context
	/// </summary>
	public interface IContextResolver<T> where T : class
	{
	    /// <summary>
	    /// Gets the current instance of <typeparamref name="T"/> or <c>null</c>
	    /// </summary>
	    T Current { get; }

	    /// <summary>
	    /// Gets the current instance of <typeparamref name="T"/> or throws an exception
	    /// </summary>
	    /// <param name="errorMessage">An optional error message explaining the cause 
	    /// why the context is null</param>
	    T GetCurrentOrThrow(string errorMessage = null);
	}
}
