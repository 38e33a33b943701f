namespace Monitor.ComponentModel
{
	/// <summary>
	/// Represents an abstraction for copying dynamic translations.
	/// </summary>
	public interface IDynamicPhraseCopier
	{
		/// <summary>
		/// Creates a copy of the given dynamic translation.
		/// </summary>
		/// <param name="original">The dynamic translation that will be copied.</param>
		/// <param name="targetParent">The parent for the new copy.</param>
		/// <returns>A copy of the dynamic translation.</returns>
		DynamicPhrase Copy(DynamicPhrase original, IParent targetParent);
	}
}
