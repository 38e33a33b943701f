/*
 * Holds a row's number and optional percentage, with their colours and a format string. The public
 * Create overloads each fill some fields and forward to one private Create, which substitutes the
 * defaults.
 */
namespace Monitor.ComponentModel.ObjectModel
{
    public class LoadingPlanChartTooltipRowValue
    {
        /// <summary>
        /// Standard numeric format with two decimal places, used when no format string is given;
        /// 1234.5 prints as 1,234.50 under an English culture.
        /// </summary>
        private const string DefaultFormatString = "N2";
        private static readonly RgbA DefaultForeColor = RgbA.Create(0, 0, 0);

        public RgbA Color { get; set; }

        public decimal? Value { get; set; }

        public string FormatString { get; set; }

        public decimal? PercentValue { get; set; }

        public RgbA PercentColor { get; set; }

        public static LoadingPlanChartTooltipRowValue Create(decimal? value)
        {
            return Create(value, default, default, default, default);
        }

        public static LoadingPlanChartTooltipRowValue Create(decimal? value, decimal? percentValue, RgbA percentColor)
        {
            return Create(value, percentValue, default, default, percentColor);
        }

        /// <summary>
        /// Here the first number is the percentage, not the value, so Value stays null. The type of
        /// the second parameter is what tells this overload apart from the (value, percentValue,
        /// percentColor) one.
        /// </summary>
        public static LoadingPlanChartTooltipRowValue
            Create(decimal? percentValue, string formatString, RgbA percentColor)
        {
            return Create(default, percentValue, formatString, default, percentColor);
        }

        public static LoadingPlanChartTooltipRowValue Create(decimal? value, string formatString)
        {
            return Create(value, default, formatString, default, default);
        }
        
        public static LoadingPlanChartTooltipRowValue Create(decimal? value, RgbA color)
        {
            return Create(value, default, default, color, default);
        }

        private static LoadingPlanChartTooltipRowValue Create(
            decimal? value,
            decimal? percentValue,
            string formatString,
            RgbA color,
            RgbA percentColor)
        {
            // Null colours fall back to DefaultForeColor and a null format falls back to N2, so
            // readers of Color, PercentColor and FormatString always get a non-null value.
            return new LoadingPlanChartTooltipRowValue
            {
                Color = color ?? DefaultForeColor,
                FormatString = formatString ?? DefaultFormatString,
                Value = value,
                PercentValue = percentValue,
                PercentColor = percentColor ?? DefaultForeColor
            };
        }
    }
}
