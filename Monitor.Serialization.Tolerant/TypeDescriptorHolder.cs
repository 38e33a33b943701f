using System;
using System.Reflection;
using Monitor.Serialization.Tolerant.V2;

namespace Monitor.Serialization.Tolerant
{
    /// <summary>
    /// Holds a type with its serializable members and builds its descriptor once per format version, so the
    /// writer can reference-track one descriptor per version.
    /// </summary>
    internal class TypeDescriptorHolder
    {
        private TypeDescriptor descriptorV1;
        private TypeDescriptorV2 descriptorV2;

        public TypeDescriptorHolder(Type type, MemberInfo[] serializableMembers)
        {
            Type = type;
            SerializableMembers = serializableMembers;
        }

        public Type Type { get; }

        /// <summary>
        /// In descriptor order: the generated writer and reader pair members with descriptors by position.
        /// </summary>
        public MemberInfo[] SerializableMembers { get; }

        public ITypeDescriptor MatchVersion(byte version)
        {
            if (version == 1)
                return descriptorV1 ??= new TypeDescriptor(Type, SerializableMembers);
            return descriptorV2 ??= new TypeDescriptorV2(Type, SerializableMembers);
        }

        /// <summary>
        /// The current descriptor in the stored descriptor's version, for its type hash and members to be
        /// compared with the stored ones.
        /// </summary>
        public ITypeDescriptor MatchVersion(ITypeDescriptor stored) => MatchVersion(stored.Version);
    }
}
