/*
 * Time unit for a loading plan, numbered from 1, so the default value 0 matches no member.
 */
namespace Monitor.ComponentModel;

public enum LoadingPlanTimeScale
{
    [Translation(10771)]
    Day = 1,
    [Translation(10772)]
    Week = 2,
    [Translation(10773)]
    Month = 3
}
