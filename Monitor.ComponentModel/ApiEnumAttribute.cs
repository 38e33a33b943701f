/*
 * Marks an enum, possibly several times, with the full name of a related API enum type and a
 * Partial flag.
 */
using System;

namespace Monitor.ComponentModel
{
    [AttributeUsage(AttributeTargets.Enum, AllowMultiple = true)]
    public sealed class ApiEnumAttribute : Attribute
    {
        public ApiEnumAttribute(Type apiEnumType, bool partial = false)
        {
            // Only the FullName string is kept, so both constructors store the same form.
            ApiEnumTypeName = apiEnumType.FullName;
            Partial = partial;
        }

        public ApiEnumAttribute(string apiEnumTypeName, bool partial = false)
        {
            ApiEnumTypeName = apiEnumTypeName;
            Partial = partial;
        }

        public string ApiEnumTypeName { get; }
        public bool Partial { get; }
    }
}
