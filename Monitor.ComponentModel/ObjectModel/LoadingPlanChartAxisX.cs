/*
 * Separates the X axis from the Y axis by type; every setting is inherited from
 * LoadingPlanChartAxisBase.
 */
namespace Monitor.ComponentModel.ObjectModel
{
    public class LoadingPlanChartAxisX : LoadingPlanChartAxisBase
    {
    }
}
