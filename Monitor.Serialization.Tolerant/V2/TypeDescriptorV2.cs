/*
 * Describes a type for format version 2: its qualified name and one MemberDescriptorV2 per
 * serializable member, with a type hash over the members. Serialize writes the name, the member
 * count and each member. Deserialize reads them back in that order and rebuilds through the same
 * private constructor, so a stored descriptor's hash is recomputed from the members it read.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Monitor.Serialization.Tolerant.V2
{
    /// <summary>
    /// Version 2 descriptor: the type name and each member's name and type codes; the type hash is computed
    /// from the members.
    /// </summary>
    class TypeDescriptorV2 : ITypeDescriptor
    {
        private readonly MemberDescriptorV2[] members;

        public TypeDescriptorV2(Type type, MemberInfo[] serializableMembers)
            : this(new QualifiedTypeName(type), serializableMembers.Select(x => new MemberDescriptorV2(x)).ToArray())
        {
        }

        private TypeDescriptorV2(QualifiedTypeName qualifiedName, MemberDescriptorV2[] members)
        {
            QualifiedName = qualifiedName;
            this.members = members;
            // Only the members go into the hash, so two types with equal members get the same hash
            // whatever their names.
            TypeHash = Pearson.TypeHash(members);
        }

        public QualifiedTypeName QualifiedName { get; }

        public byte Version => 2;

        public uint TypeHash { get; }

        public IReadOnlyList<IMemberDescriptor> Members => members;

        public void Serialize(PrimitiveWriter writer)
        {
            QualifiedName.Write(writer, null);
            writer.Write(members.Length);
            foreach (var member in members)
            {
                member.Serialize(writer);
            }
        }

        public static TypeDescriptorV2 Deserialize(PrimitiveReader reader)
        {
            var qualifiedName = new QualifiedTypeName();
            qualifiedName.Read(reader, null);
            // The count was written from members.Length, an int, and sizes the array before any
            // member is read.
            var members = new MemberDescriptorV2[reader.ReadInt32()];
            for (var i = 0; i < members.Length; i++)
            {
                members[i] = MemberDescriptorV2.Deserialize(reader);
            }
            return new TypeDescriptorV2(qualifiedName, members);
        }

        public override string ToString() => $"{QualifiedName}:{TypeHash}";
    }
}
