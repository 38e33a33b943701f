/*
 * Describes one tooltip row's title, units, colour and divider flag; Create never sets Value, so
 * it stays null until assigned.
 */
namespace Monitor.ComponentModel.ObjectModel
{
    public class LoadingPlanChartTooltipRow
    {
        public static LoadingPlanChartTooltipRow Create(string title, string unit, bool divider)
        {
            // Unlike LoadingPlanChartTooltipRowValue, nothing here replaces a missing colour, so
            // rows made by this overload keep a null Color and a null PercentUnit.
            return Create(title, unit, default, divider, default);
        }
        
        public static LoadingPlanChartTooltipRow Create(string title, string unit, bool divider, RgbA color)
        {
            return Create(title, unit, default, divider, color);
        }
        
        public static LoadingPlanChartTooltipRow Create(string title, string unit, string percentUnit, bool divider, RgbA color)
        {
            return new LoadingPlanChartTooltipRow {Title = title, Unit = unit, Color = color, Divider = divider, PercentUnit = percentUnit};
        }

        public string Title { get; set; }

        public RgbA Color { get; set; }

        public LoadingPlanChartTooltipRowValue Value { get; set; }

        public string Unit { get; set; }

        public string PercentUnit { get; set; }

        public bool Divider { get; set; }
    }
}
