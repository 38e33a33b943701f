namespace Monitor.ComponentModel
{
	/// <summary>
	/// IId Generator Interface.
	/// </summary>
	public interface IIdGenerator
	{
		/// <summary>
		/// implements the Next method.
		/// </summary>
		/// <typeparam name="TEntity">The entity type.</typeparam>
		/// <returns>The <see cref="BusinessKey{TEntity}" />.</returns>
		BusinessKey<TEntity> Next<TEntity>();
		/// <summary>
		/// An untyped overload that returns a raw long instead of a BusinessKey.
		/// </summary>
		long Next();
	}
}
