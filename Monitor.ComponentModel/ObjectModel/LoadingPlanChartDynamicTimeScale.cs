/*
 * Pairs a time scale with a number of periods, defaulting to LoadingPlanTimeScale.Week and zero
 * periods on construction.
 */
namespace Monitor.ComponentModel.ObjectModel
{
    public class LoadingPlanChartDynamicTimeScale
    {
        public LoadingPlanChartDynamicTimeScale()
        {
            TimeScale       = LoadingPlanTimeScale.Week;
            NumberOfPeriods = 0;
        }

        public LoadingPlanTimeScale TimeScale { get; set; }

        public int NumberOfPeriods { get; set; }
    }
}
