namespace Monitor.ComponentModel
{
	/// <summary>
	/// Defines a common interface for defaultItemSourceItems
	/// </summary>
	public interface IDefaultItemSourceItem : IHasIdentity
	{
		string Code { get; set; }
		string Description { get; set; }
		string Extra { get; set; }
		/// <summary>
		/// A long number that is separate from the key returned by GetIdentity.
		/// </summary>
		long Number { get; set; }
	}
}
