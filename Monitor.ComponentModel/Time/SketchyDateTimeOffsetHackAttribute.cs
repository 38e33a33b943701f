using System;

namespace Monitor.ComponentModel.Time
{
    /// <summary>
    /// This attribute is used for properties and parameters of type <see cref="DateTimeOffset" /> currently passed as <see cref="DateTime"/>, i.e. a hidden offset
    /// The offset and hence the actual DateTimeOffset is to be sourced from elsewhere in such use cases, mostly because <see cref="DateTime"/> may cause time shifts in transport
    /// </summary>
    [AttributeUsage(AttributeTargets.All)]
    public class SketchyDateTimeOffsetHackAttribute : Attribute
    {
    }
}
