/*
 * Describes one chart series by name, series type, colour and visibility, and holds its points in
 * DataPoints.
 */
using System.Collections.Generic;

namespace Monitor.ComponentModel.ObjectModel
{
    public class LoadingPlanChartSeries
    {
        public LoadingPlanChartSeries()
        {
            // Starts with an empty list so points can be added right after Create, which never
            // sets DataPoints.
            DataPoints = new List<LoadingPlanChartSeriesDataPoint>();
        }

        public string Name { get; set; }

        public SeriesType SeriesType { get; set; }

        public RgbA Color { get; set; }

        public bool Visible { get; set; }

        public IList<LoadingPlanChartSeriesDataPoint> DataPoints { get; set; }

        public static LoadingPlanChartSeries Create(string name, SeriesType seriesType, RgbA color, bool visible)
        {
            return new LoadingPlanChartSeries {Name = name, SeriesType = seriesType, Color = color, Visible = visible};
        }
    }
}
