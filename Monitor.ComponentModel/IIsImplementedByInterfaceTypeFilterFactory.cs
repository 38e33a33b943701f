namespace Monitor.ComponentModel
{
	/// <summary>
	/// Abstraction for creating a new filter matching instance.
	/// </summary>
	public interface IIsImplementedByInterfaceTypeFilterFactory
	{
		/// <summary>
		/// Creates a new filter matching instance.
		/// </summary>
		/// <typeparam name="TInterface">The interface type.</typeparam>
		/// <returns>The new instance.</returns>
		ITypeFilter CreateInstance<TInterface>();
	}
}
