/*
 * Holds settings fixed at construction. These are which member kind to serialize, defaulting to
 * Properties, and an optional attribute type, which is null unless given.
 */
using System;

namespace Monitor.Serialization.Tolerant
{
    public class SerializationOptions
    {
        public MemberSerializationType MemberSerializationType { get; private set; }
        public Type IgnoreMemberAttribute { get; private set; }

        public SerializationOptions(
            MemberSerializationType memberSerializationType = MemberSerializationType.Properties,
            Type ignoreMemberAttribute = null
        )
        {
            MemberSerializationType = memberSerializationType;
            IgnoreMemberAttribute = ignoreMemberAttribute;
        }
    }
}
