/*
 * Reads attributes placed on enum members and uses the configuration-option attributes to judge a
 * value against a system configuration. IsForbidden is true only when the attribute exists and
 * HasAnyOfConfigurationOptions accepts its Ids. IsRequired is true when the attribute is missing
 * or HasConfigurationOptions accepts its Ids.
 */
using Monitor.ComponentModel.Configuration;
using System;
using System.Reflection;

namespace Monitor.ComponentModel.SystemExtensions
{
    public static class EnumExtensions
    {
        public static TAttribute GetCustomAttribute<TAttribute>(this Enum source)
            where TAttribute : Attribute
        {
            // A value without its own named member, such as a flag combination or an undefined
            // number, finds no member and yields null.
            MemberInfo[] memInfo = source.GetType().GetMember(source.ToString());
            if (memInfo.Length == 0)
                return null;
            object[] attributes = memInfo[0].GetCustomAttributes(typeof(TAttribute), false);
            if (attributes.Length == 0)
                return null;
            return (TAttribute)attributes[0];
        }

        public static bool IsForbidden(this Enum accountType, ISystemConfiguration systemConfiguration)
        {
            var attribute = accountType.GetCustomAttribute<ForbiddenConfigurationOptionAttribute>();
            if (attribute != null && systemConfiguration.HasAnyOfConfigurationOptions(attribute.Ids))
            {
                return true; // Forbidden
            }

            return false; // Not Forbidden
        }

        public static bool IsRequired(this Enum accountType, ISystemConfiguration systemConfiguration)
        {
            var attribute = accountType.GetCustomAttribute<RequiredConfigurationOptionAttribute>();
            if (attribute == null || systemConfiguration.HasConfigurationOptions(attribute.Ids))
            {
                return true; // Required
            }

            return false; // Not Required
        }

        public static int AsInt(this Enum value)
        {
            // Unboxing to int throws InvalidCastException when the enum's underlying type is not
            // int.
            return (int)(object)value;
        }
    }
}
