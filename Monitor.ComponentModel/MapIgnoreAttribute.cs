using System;

namespace Monitor.ComponentModel
{
    /// <summary>
    /// Måste ligga i Monitor.Shared pga. dependency, annars hade den sannolikt hamnat i Monitor.Shared.ApplicationObjectModel.Persistence.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]
    public class MapIgnoreAttribute : Attribute
    {
    }
}
