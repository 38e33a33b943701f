/*
 * Chooses how a loading plan is split: not at all, by loading type or by work center.
 */
namespace Monitor.ComponentModel;

public enum LoadingPlanSectioning
{
    [Translation(10679)]
    None = 0,
    [Translation(10680)]
    LoadingType = 1,
    [Translation(10681)]
    WorkCenter = 2,
}
