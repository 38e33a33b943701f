/*
 * Picks between two strategies by their numeric value.
 */
namespace Monitor.ComponentModel.Rest {
    using System;
    
    public static class StateDirtyStrategyHelper {
        public static StateDirtyStrategy Max(StateDirtyStrategy a, StateDirtyStrategy b) {
            // Compares the underlying integers and returns the higher strategy.
            return (StateDirtyStrategy)Math.Max((int)a, (int)b);
        }
    }

    public static class StateDirtyStrategy_Extensions {
        public static StateDirtyStrategy ComparedTo(this StateDirtyStrategy a, StateDirtyStrategy b) {
            // Returns the lower-valued of the two, the counterpart of Max.
            return a < b ? a : b;
        }
    }
}
