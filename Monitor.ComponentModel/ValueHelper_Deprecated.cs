using System;

namespace Monitor.ComponentModel
{
    public static class ValueHelper_Deprecated
    {
        /// <summary>
        /// Null, the empty string and DBNull count as empty. Whitespace and zero do not.
        /// </summary>
        public static bool IsNullOrEmpty(object value)
        {
            // Observera att i ValidationPropertyDescriptor anropas denna metoden med ett property som allerede kan vara null
            // Observera även att denna metoden inte kollar, eller ska kolla upp property.Value, som i vissa sammanhang kan innebära att metoden anropas innan värdet har satts till default
            return value == null || value == string.Empty || value == DBNull.Value;
        }
    }
}
