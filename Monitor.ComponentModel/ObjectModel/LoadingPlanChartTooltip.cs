/*
 * Groups titled rows under an identifier and a title; rows are added one at a time with AddRow.
 */
using System.Collections.Generic;

namespace Monitor.ComponentModel.ObjectModel
{
    public class LoadingPlanChartTooltip
    {
        public LoadingPlanChartTooltip()
        {
            Rows = new List<LoadingPlanChartTooltipRow>();
        }

        public static LoadingPlanChartTooltip Create(string id, string title)
        {
            return new LoadingPlanChartTooltip {Id = id, Title = title};
        }

        public string Id { get; set; }

        public string Title { get; set; }

        public IList<LoadingPlanChartTooltipRow> Rows { get; set; }

        /// <summary>
        /// Appends to Rows, which the constructor fills with an empty list; if Rows has been set to
        /// null, this call throws.
        /// </summary>
        public void AddRow(LoadingPlanChartTooltipRow row)
        {
            Rows.Add(row);
        }
    }
}
