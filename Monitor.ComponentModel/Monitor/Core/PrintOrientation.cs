/*
 * Portrait and landscape print orientations with translation keys; the ApiEnum attribute names
 * Monitor.API.Common.PrintOrientation as its counterpart.
 */
using Monitor.ComponentModel;

namespace Monitor.Core 
{
    [ApiEnum("Monitor.API.Common.PrintOrientation", false)]
    public enum PrintOrientation
    {
        [Translation(11333)]
        Portrait = 0,

        [Translation(11334)]
        Landscape = 1,
    }
}
