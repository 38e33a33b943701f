namespace Monitor.ComponentModel
{
	/// <summary>
	/// The two types of form documents.
	/// </summary>
	public enum FormDocumentType
	{
		/// <summary>
		/// Document
		/// </summary>
		[Translation(56118)]
		Document = 0,

		/// <summary>
		/// Adapted report
		/// </summary>
		[Translation(56119)]
		AdaptedReport = 1
	}
}
