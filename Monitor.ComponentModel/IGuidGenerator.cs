namespace Monitor.ComponentModel
{
	/// <summary>
	/// Represents an abstraction for guid generation.
	/// </summary>
	public interface IGuidGenerator
	{
		/// <summary>
		/// Generates a new guid.
		/// </summary>
		/// <returns>The next guid.</returns>
		Guid Generate();
	}
}
