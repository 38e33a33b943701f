/*
 * Combinable flags for what a loading plan includes, one bit each, so Capacity plus Suggestions is
 * 1 or 4, which gives 5, and None is 0.
 */
using System;

namespace Monitor.ComponentModel;

[Flags]
public enum LoadingPlanLoadingType
{
    None = 0,
    [Translation(10853)]
    Capacity = 1 << 0,
    [Translation(10682)]
    ActualOrders = 1 << 1,
    [Translation(10683)]
    Suggestions = 1 << 2,
}
