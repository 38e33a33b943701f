namespace Monitor.ComponentModel
{
	/// <summary>
	/// Defining sttings for for check delivery time
	/// </summary>
	public enum ExistingOrderFinishDateAlternative
	{
		/// <summary>
		/// stored new finish date
		/// </summary>
		[Translation(82379)]
		StoredNewFinishDate = 0,
		/// <summary>
		/// Order Finish Date
		/// </summary>
		[Translation(40363)]
		OrderFinishDate = 1,
		/// <summary>
		/// New Finish Date is calculated in Check Delivery Time
		/// </summary>
		[Translation(82380)]
		CalculateNewFinish = 2
	}
}
