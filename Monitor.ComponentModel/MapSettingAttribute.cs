using System;

namespace Monitor.ComponentModel
{
    /// <summary>
    /// Måste ligga i Monitor.Shared pga. dependency, annars hade den sannolikt hamnat i Monitor.Shared.ApplicationObjectModel.Persistence.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field)]
    public class MapSettingAttribute : Attribute
    {
        public MapSettingAttribute()
        {
            // Mapped members are non-nullable unless IsNullable is set to true, for example as a
            // named attribute argument.
            IsNullable = false;
        }

        public bool IsNullable { get; set; }
    }
}
