/*
 * Filter for a grid, made of a list of column filters.
 */
namespace Monitor.ComponentModel.Rest {
    #region Using Directives

    using System.Collections.Generic;

    #endregion

    public class GridFilter {
        public IList<ColumnFilter> ColumnFilters { get; set; }
    }
}
