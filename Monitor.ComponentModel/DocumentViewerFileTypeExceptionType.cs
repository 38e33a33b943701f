namespace Monitor.ComponentModel
{
	/// <summary>
	/// Variants of document viewing for certain file types
	/// </summary>
	public enum DocumentViewerFileTypeExceptionType
	{
		/// <summary>Internal system document viewer</summary>
		[Translation(17739)]
		Internal = 0,

		/// <summary>
		/// Use external application configured on the pc
		/// </summary>
		[Translation(17740)]
		External = 1,

		/// <summary>
		/// Use the windows file extension program mechanism for opening files
		/// </summary>
		[Translation(17741)]
		WindowsDefault = 2
	}
}
