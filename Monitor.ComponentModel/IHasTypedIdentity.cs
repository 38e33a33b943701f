namespace Monitor.ComponentModel
{
	/// <summary>
	/// Provides a typed identity contract.
	/// </summary>
	/// <typeparam name="TKey">The key type.</typeparam>
	public interface IHasTypedIdentity<TKey>
	{
		/// <summary>
		/// Read-only here; implementations decide how the key is assigned.
		/// </summary>
		[Identity(false)]
		BusinessKey<TKey> Id { get; }
	}
}
