namespace Monitor.ComponentModel
{
	/// <summary>
	/// Tell us how to sort depreciating information to fixed assets about
	/// where to start counting depreciating time
	/// </summary>
	public enum FixedAssetDepreciationStart
	{
		/// <summary>
		/// Depreciating counting Start from the month of acquisition
		/// </summary>
		[Translation(26104)]
		AcquisitionMonthStart = 0,
		/// <summary>
		/// Depreciating counting start from the acquisition day
		/// </summary>
		[Translation(26105)]
		AcquisitionDate = 1,
		/// <summary>
		/// Depreciating counting start the month after the month of acquisition
		/// </summary>
		[Translation(26106)]
		MonthAfterAcquisition = 2,
		/// <summary>
		/// Depreciating counting Start from the year of acquisition
		/// </summary>
		[Translation(26107)]
		AcquisitionYearStart = 3
	}
}
