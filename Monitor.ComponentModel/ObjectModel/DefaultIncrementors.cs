/*
 * Supplies step functions that add or subtract one, and factories for counters built from them.
 * The integer and short counters start at 0, so their first increment gives 1. The string counter
 * starts from sixteen '0' characters and is stepped by Strings.IncString.
 */
using System;
using System.Collections.Immutable;

namespace Monitor.ComponentModel.ObjectModel
{
    public static class DefaultIncrementors
    {
        /// <summary>
        /// The increment acts on the parameter copy, so the caller's variable is untouched and the
        /// new value is returned.
        /// </summary>
        public static int Integer(int value) => ++value;
        public static int NegativeIncrementor(int value) => --value;

        public static short Short(short value) => ++value;
        public static short NegativeIncrementorShort(short value) => --value;

        public static ICounter<int> CreateIntegerCounterInstance()
        {
            return new DefaultCounter<int>(Integer, 0);
        }

        public static ICounter<Int16> CreateShortCounterInstance()
        {
            return new DefaultCounter<Int16>(Short, 0);
        }

        public static ICounter<string> CreateStringCounterInstance()
        {
            return new DefaultCounter<string>(Strings.IncString, "0000000000000000");
        }
    }
}
