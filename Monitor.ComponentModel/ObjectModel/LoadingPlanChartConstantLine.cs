/*
 * Refers to a chart data point by its identifier; Create only sets that one property.
 */
namespace Monitor.ComponentModel.ObjectModel
{
    public class LoadingPlanChartConstantLine
    {
        public string DataPointId { get; set; }

        public static LoadingPlanChartConstantLine Create(string dataPointId)
        {
            return new LoadingPlanChartConstantLine {DataPointId = dataPointId};
        }
    }
}
