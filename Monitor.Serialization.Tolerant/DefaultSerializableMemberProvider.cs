/*
 * Chooses which members of a type get serialized. When the options ask for properties and the type
 * is a reference type outside the System namespaces, it takes writable properties. Otherwise it
 * takes instance fields from the whole inheritance chain. Both paths drop members marked with the
 * configured ignore attribute, and the field path also drops pointer and native-integer fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Monitor.Serialization.Tolerant
{
    public class DefaultSerializableMemberProvider : ISerializableMemberProvider
    {
        private readonly SerializationOptions options;

        public DefaultSerializableMemberProvider(SerializationOptions options)
        {
            this.options = options;
        }

        public IEnumerable<MemberInfo> GetSerializableMembers(Type type)
        {
            // Structs and System.* types always take the field path, even when the options ask for
            // properties.
            if (options.MemberSerializationType == MemberSerializationType.Properties
                && !type.IsValueType && !type.FullName.StartsWith("System."))
            {
                return
                    type
                    .GetProperties(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
                        .Where(x => x.CanWrite && IncludeMember(x));
            }
            return GetAllFields(type).Where(x => IncludeMember(x) && NotPointer(x));
        }

        static bool NotPointer(FieldInfo fieldInfo)
        {
            var type = fieldInfo.FieldType;
            return
                !type.IsPointer
                && type != typeof(nint)
                && type != typeof(nuint);
        }

        private bool IncludeMember(MemberInfo member)
        {
            return options.IgnoreMemberAttribute == null || !member.IsDefined(options.IgnoreMemberAttribute, false);
        }

        public static IEnumerable<FieldInfo> GetAllFields(Type type)
        {
            var result = new List<FieldInfo>();
            // Walks each level with DeclaredOnly because GetFields on a derived type does not
            // return the private fields of its bases. Fields come out derived-first, then each
            // base in turn.
            for (Type currentType = type; currentType != null; currentType = currentType.BaseType)
            {
                result.AddRange(currentType
                    .GetFields(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance
                    | BindingFlags.DeclaredOnly)
                    .Where(fi => !fi.IsDefined(typeof(NonSerializedAttribute), false)));
            }
            return result;
        }
    }
}
