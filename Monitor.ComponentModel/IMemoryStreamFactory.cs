namespace Monitor.ComponentModel
{
	/// <summary>
	/// Represents an abstraction for <see cref="MemoryStream"/> instance creation.
	/// </summary>
	public interface IMemoryStreamFactory
	{
		/// <summary>
		/// Creates the instance.
		/// </summary>
		/// <returns>The new instance.</returns>
		MemoryStream CreateInstance();

		/// <summary>
		/// Creates the instance using the given buffer.
		/// </summary>
		/// <param name="buffer">The buffer.</param>
		MemoryStream CreateInstance(byte[] buffer);
	}
}
