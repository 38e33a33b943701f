using System;

namespace Monitor.ComponentModel
{
    /// <summary>
    /// Marks a view model that is the root of its screen (TypeExtensions.IsRootSsvm).
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class RootSsvmAttribute : Attribute
    {
    }
}
