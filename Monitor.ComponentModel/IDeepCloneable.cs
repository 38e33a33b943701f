namespace Monitor.ComponentModel
{
	/// <summary>
	/// Declares the ability to perform a deep clone operation.
	/// </summary>
	/// <typeparam name="T">The clone type.</typeparam>
	public interface IDeepCloneable<out T> where T : IDeepCloneable<T>
	{
		/// <summary>
		/// Performs a deep clone.
		/// </summary>
		/// <returns>The cloned object.</returns>
		T DeepClone();
	}
}
