using System;

namespace Monitor.ComponentModel
{
    /// <summary>
    /// Specifies a class that will be analyzed in order to create automatic mapping rules
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class MonitorAutoMapping : Attribute
    {
    }

    /// <summary>
    /// Must be used on classes that have and set the MonitorAutoMapping attribute. Specifies properties that should be considered true one to one mappings.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class MapOneToOneAttribute : Attribute
    {
    }

    /// <summary>
    /// Must be used on classes that have and set the MonitorAutoMapping attribute. Specifies properties that should be excluded from automatic mapping.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class MapManualAttribute : Attribute
    {
    }
}
