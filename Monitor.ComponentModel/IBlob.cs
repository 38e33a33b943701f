namespace Monitor.ComponentModel
{
	/// <summary>
	/// Represents a blob in the CMS.
	/// </summary>
	public interface IBlob
	{
		/// <summary>
		/// Gets a reference to this blob.
		/// </summary>
		/// <returns>The <see cref="MediaReference" />.</returns>
		MediaReference GetReference();
	}
}
