namespace Monitor.ComponentModel
{
	/// <summary>
	/// Tell us that the amount for the yearly normal depreciating is counted on
	/// a yearly basis. That is, either counted with months or days normally the
	/// days method is more accurate.
	/// </summary>
	public enum FixedAssetDepreciationValueBasis
	{
		/// <summary>
		/// normal depreciating is counted on months basis
		/// </summary>
		[Translation(26102)]
		Months = 0,
		/// <summary>
		/// normal depreciating is counted on an days basis
		/// </summary>
		[Translation(26103)]
		Days = 1
	}
}
