namespace Monitor.ComponentModel
{
	/// <summary>
	/// Represents a generic business key.
	/// </summary>
	public interface IBusinessKey : IComparable, IConvertible
	{
		/// <summary>
		/// Gets the key.
		/// </summary>
		/// <value>The key.</value>
		long Key { get; }

		/// <summary>
		/// Gets the entity type.
		/// </summary>
		/// <value>The type of the entity.</value>
		Type Type { get; }

		/// <summary>
		/// Clones a key with a new index.
		/// </summary>
		/// <param name="key">The key.</param>
		/// <returns>A new key with the new index and the same entity type.</returns>
		IBusinessKey Clone(long key);
	}
}
