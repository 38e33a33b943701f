/*
 * Gathers what one chart view needs: both axes, the series, tooltips, constant lines and
 * time-scale settings. No property is initialised, so each stays null until assigned.
 */
using System.Collections.Generic;

namespace Monitor.ComponentModel.ObjectModel
{
    public class LoadingPlanViewHolder
    {
        public LoadingPlanChartAxisY AxisY { get; set; }

        public LoadingPlanChartAxisX AxisX { get; set; }

        public IList<LoadingPlanChartSeries> ChartSeries { get; set; }

        public IList<LoadingPlanChartTooltip> Tooltips { get; set; }

        public IList<LoadingPlanChartConstantLine> ConstantLines { get; set; }

        public LoadingPlanTimeScaleType TimeScaleType { get; set; }

        public IList<LoadingPlanChartDynamicTimeScale> DynamicTimeScales { get; set; }
    }
}
