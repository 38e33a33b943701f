namespace Monitor.ComponentModel
{
	/// <summary>
	/// Common parameters for check delivery time parameters.
	/// </summary>
	public interface ICheckDeliveryTimeParameters
	{
		/// <summary>
		/// Gets or sets a value indicating whether UseCheckDeliveryTime.
		/// </summary>
		bool UseCheckDeliveryTime { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether RunAnalysisAutomatically.
		/// </summary>
		bool RunAnalysisAutomatically { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether CheckLoading.
		/// </summary>
		bool CheckLoading { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether LoadingOnlyWorkCenterIncludedInCDT.
		/// </summary>
		bool LoadingOnlyWorkCenterIncludedInCDT { get; set; }
		/// <summary>
		/// The loading flags can be set through this interface, whereas CheckMaterial below is
		/// read-only here.
		/// </summary>
		bool LoadingUseSuggestions { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether LoadingConsiderAvailabilityFactor.
		/// </summary>
		bool LoadingConsiderAvailabilityFactor { get; set; }
		TimeSpan ReactionTime { get; set; }

		/// <summary>
		/// Gets a value indicating whether CheckMaterial.
		/// </summary>
		bool CheckMaterial { get; }

		/// <summary>
		/// Gets or sets a value indicating whether MaterialUseSuggestions.
		/// </summary>
		bool MaterialUseSuggestions { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether CheckManufacturedStockedSuggestions.
		/// </summary>
		bool CheckManufacturedStockedSuggestions { get; set; }

		/// <summary>
		/// Gets or sets a value indicating whether MaterialUseForecast.
		/// </summary>
		bool MaterialUseForecast { get; set; }
		bool UseSafetyTime { get; set; }
		/// <summary>
		/// An unset value defaults to StoredNewFinishDate, which is 0. CalculateNewFinish instead
		/// computes the date during the delivery time check.
		/// </summary>
		ExistingOrderFinishDateAlternative ExistingOrderFinishDateAlternative { get; set; }
		CheckDeliveryTimeDifferenceCalculationAlternative DifferenceCalculationAlternative { get; set; }
		CheckDeliveryTimeMaterialPartTemplateTypeAlternative MaterialPartTemplateTypeAlternative { get; set; }
	}
}
