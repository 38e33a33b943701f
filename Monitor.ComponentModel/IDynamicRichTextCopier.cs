namespace Monitor.ComponentModel
{
	/// <summary>
	/// Represents an abstraction for copying dynamic rich texts.
	/// </summary>
	public interface IDynamicRichTextCopier
	{
		/// <summary>
		/// Creates a copy of the given dynamic rich text.
		/// </summary>
		/// <param name="original">The dynamic rich text that will be copied.</param>
		/// <param name="targetParent">The parent for the new copy.</param>
		/// <returns>A copy of the dynamic rich text.</returns>
		DynamicRichText Copy(DynamicRichText original, IParent targetParent);
	}
}
