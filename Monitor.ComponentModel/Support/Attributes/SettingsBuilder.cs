using System;

namespace Monitor.Support.Attributes
{
    /// <summary>
    /// The builder of the product's settings tables; the enum setting attributes name its hooks by nameof.
    /// </summary>
    public abstract class SettingsBuilder
    {
        public abstract void When_adding_EnumValueStrTable(Type enumType);
    }
}
