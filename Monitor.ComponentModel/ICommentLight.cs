namespace Monitor.ComponentModel
{
	/// <summary>
	/// An interface definition for CommentLight.
	/// </summary>
	public interface ICommentLight
	{
		string Text { get; set; }
		/// <summary>
		/// This is stored apart from Text, so the two can differ for the same comment.
		/// </summary>
		string RawText { get; set; }
		bool HasValue { get; }
	}
}
