/*
 * Five fixed RGB colours in one array created once, so element changes reach every caller.
 */
using System.Drawing;

namespace Monitor.ComponentModel
{
    public static class WorkCenterStatusColors
    {
        public static Color[] Colors { get; } = new[] {
                Color.FromArgb(228, 228, 228),
                Color.FromArgb(72, 214, 22),
                Color.FromArgb(241, 164, 0),
                Color.FromArgb(255, 57, 57),
                Color.FromArgb(0, 148, 223)
        };
    }
}
