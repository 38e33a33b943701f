/*
 * Whether the loading plan time scale is fixed (0, the default) or dynamic (1).
 */
namespace Monitor.ComponentModel;

public enum LoadingPlanTimeScaleType
{
    [Translation(10768)]
    Fixed = 0,
    [Translation(10769)]
    Dynamic = 1
}
