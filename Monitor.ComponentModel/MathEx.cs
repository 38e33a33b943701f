/*
 * Small static helpers for integers, floats and IComparable values.
 */
using System;

namespace Monitor.ComponentModel
{
    public static class MathEx
    {
        public static int Mod(int x, int m)
        {
            // C# remainder keeps the sign of x, so adding m maps it into 0 to m-1 for positive m:
            // Mod(-3, 5) is (-3 + 5) % 5 = 2.
            return (x % m + m) % m;
        }

        public static int DiscardZero(int existing, int proposal)
        {
            if (proposal > 0)
            {
                return proposal;
            }
            return existing;
        }

        /// <summary>
        /// Linear interpolation between two floats.
        /// </summary>
        public static float Lerp(float firstFloat, float secondFloat, float by)
        {
            // by is not clamped, so values outside 0 to 1 extrapolate.
            return firstFloat * (1 - by) + secondFloat * by;
        }

        public static T Clamp<T>(T value, T min, T max)
            where T : IComparable<T>
        {
            // min is checked first, so if min exceeds max, a value below min returns min.
            if (value.CompareTo(min) < 0)
                return min;

            if (value.CompareTo(max) > 0)
                return max;

            return value;
        }
    }
}
