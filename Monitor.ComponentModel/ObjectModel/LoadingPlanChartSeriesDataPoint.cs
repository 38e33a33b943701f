/*
 * Holds one chart point's value, percentage, hours, percentage colour and tooltip title. Each
 * Create overload fills in one more argument and forwards to the next, until the six-argument form
 * builds the object.
 */
namespace Monitor.ComponentModel.ObjectModel
{
    public class LoadingPlanChartSeriesDataPoint
    {
        /// <summary>
        /// Used wherever no percentage colour is given; the default passed by the shorter overloads
        /// is null, which the ?? below replaces with this.
        /// </summary>
        private static readonly RgbA DefaultForeColor = RgbA.Create(0, 0, 0);

        public string Id { get; set; }

        public string TooltipTitle { get; set; }

        public decimal? Value { get; set; }

        public decimal? Percent { get; set; }

        public decimal? Hours { get; set; }
        
        public RgbA PercentColor { get; set; }

        public static LoadingPlanChartSeriesDataPoint Create(string id, decimal? value)
        {
            return Create(id, value, default, default);
        }

        public static LoadingPlanChartSeriesDataPoint Create(string id, decimal? value, decimal? percent)
        {
            return Create(id, value, percent, default);
        }

        /// <summary>
        /// Passes default for hours, so points made through this overload have a null Hours.
        /// </summary>
        public static LoadingPlanChartSeriesDataPoint Create(string id, decimal? value, decimal? percent, RgbA percentColor)
        {
            return Create(id, value, percent, default, percentColor);
        }

        public static LoadingPlanChartSeriesDataPoint Create(string id,
                                                             decimal? value,
                                                             decimal? percent,
                                                             decimal? hours,
                                                             RgbA percentColor)
        {
            return Create(id, value, percent, hours, percentColor, string.Empty);
        }

        public static LoadingPlanChartSeriesDataPoint Create(string id,
                                                             decimal? value,
                                                             decimal? percent,
                                                             decimal? hours,
                                                             RgbA percentColor,
                                                             string tooltipTitle)
        {
            // Example: Create("a", 5m) passes through every overload and ends with Percent and
            // Hours null, PercentColor set to DefaultForeColor and TooltipTitle an empty string.
            return new LoadingPlanChartSeriesDataPoint
            {
                Id           = id,
                Value        = value,
                Percent      = percent,
                Hours        = hours,
                PercentColor = percentColor ?? DefaultForeColor,
                TooltipTitle = tooltipTitle
            };
        }
    }
}
