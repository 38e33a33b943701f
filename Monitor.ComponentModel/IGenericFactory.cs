namespace Monitor.ComponentModel
{
	/// <summary>
	/// Abstraction for generic instance creation.
	/// </summary>
	public interface IGenericFactory
	{
		/// <summary>
		/// Creates an array with the designated length and element type.
		/// </summary>
		/// <typeparam name="T">The element type.</typeparam>
		/// <param name="length">The length.</param>
		T[] CreateArray<T>(int length);

		/// <summary>
		/// Creates an instance with the given type parameter.
		/// Any additional members has to be initialized after instance creation.
		/// </summary>
		/// <typeparam name="T">The type parameter.</typeparam>
		T CreateInstance<T>() where T : new();

		/// <summary>
		/// Creates an instance from the given type with optional constructor arguments.
		/// </summary>
		/// <typeparam name="T">The expected result type.</typeparam>
		/// <param name="type">The runtime type to create.</param>
		/// <param name="args">The optional constructor arguments.</param>
		T CreateInstance<T>(Type type, params object[] args);
	}
}
