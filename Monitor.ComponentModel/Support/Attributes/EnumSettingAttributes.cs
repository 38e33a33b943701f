using System;

namespace Monitor.Support.Attributes
{
    /// <summary>
    /// Names the value an enum setting takes when none is stored, where that is not the enum's zero value.
    /// </summary>
    [AttributeUsage(AttributeTargets.Enum)]
    public sealed class NoDefaultValueAttribute : Attribute
    {
        public NoDefaultValueAttribute(object value)
        {
            Value = value;
        }

        public object Value { get; }
    }

    /// <summary>
    /// Names the default value of an enum setting.
    /// </summary>
    [AttributeUsage(AttributeTargets.Enum)]
    public sealed class DefaultValueAttribute : Attribute
    {
        public DefaultValueAttribute(object value)
        {
            Value = value;
        }

        public object Value { get; }
    }

    /// <summary>
    /// Names the settings builder's method that runs when a sub item of the enum is added.
    /// </summary>
    [AttributeUsage(AttributeTargets.Enum)]
    public sealed class WhenAddingSubItemAttribute : Attribute
    {
        public WhenAddingSubItemAttribute(string methodName)
        {
            MethodName = methodName;
        }

        public string MethodName { get; }
    }

    /// <summary>
    /// Names the action that finalizes the enum's settings.
    /// </summary>
    [AttributeUsage(AttributeTargets.Enum)]
    public sealed class FinalizeMethodActionAttribute : Attribute
    {
        public FinalizeMethodActionAttribute(string action)
        {
            Action = action;
        }

        public string Action { get; }
    }
}
