/*
 * Holds the display settings shared by both chart axes; the bounds are typed object, and nothing
 * requires the two to be of the same type.
 */
namespace Monitor.ComponentModel.ObjectModel
{
    public abstract class LoadingPlanChartAxisBase
    {
        public bool Visible { get; set; }

        public string Title { get; set; }

        public object MinValue { get; set; }

        public object MaxValue { get; set; }

        public double? SideMargin { get; set; }
    }
}
