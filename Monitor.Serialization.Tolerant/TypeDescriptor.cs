/*
 * Describes a serializable type by its qualified name and one descriptor per member, and writes
 * that description to a stream or reads it back. The type hash is not written. The reflection
 * constructor and Read both compute it from the member descriptors, so a descriptor read from a
 * stream gets the hash of the members exactly as they were stored.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Monitor.Serialization.Tolerant
{
    /// <summary>
    /// Version 1 descriptor: the type name and the members' hashes; the type hash is computed from the members.
    /// </summary>
    class TypeDescriptor : ISelfSerializable, ITypeDescriptor
    {
        private MemberDescriptor[] members;

        /// <summary>
        /// For Read only: the name and members stay null until Read fills them.
        /// </summary>
        internal TypeDescriptor()
        {
        }

        public TypeDescriptor(Type type, MemberInfo[] serializableMembers)
        {
            QualifiedName = new QualifiedTypeName(type);
            members = serializableMembers.Select(x => new MemberDescriptor(x)).ToArray();
            TypeHash = Pearson.TypeHash(members);
        }

        public QualifiedTypeName QualifiedName { get; private set; }

        public byte Version => 1;

        public uint TypeHash { get; private set; }

        public IReadOnlyList<IMemberDescriptor> Members => members;

        /// <summary>
        /// Serializing passes a null object writer down to the name and to each member.
        /// </summary>
        public void Serialize(PrimitiveWriter writer) => Write(writer, null);

        public void Write(PrimitiveWriter writer, IObjectWriter objectWriter)
        {
            QualifiedName.Write(writer, objectWriter);
            // The count comes first so Read can size the array, e.g. 3 followed by three member
            // records.
            writer.Write(members.Length);
            foreach (var member in members)
            {
                member.Write(writer, objectWriter);
            }
        }

        public void Read(PrimitiveReader reader, IObjectReader objectReader)
        {
            QualifiedName = new QualifiedTypeName();
            QualifiedName.Read(reader, objectReader);
            // The read order must match Write's order: name, count, then members.
            members = new MemberDescriptor[reader.ReadInt32()];
            for (var i = 0; i < members.Length; i++)
            {
                members[i] = new MemberDescriptor();
                members[i].Read(reader, objectReader);
            }
            // Derived the same way as in the reflection constructor, this time from the members
            // just read.
            TypeHash = Pearson.TypeHash(members);
        }

        /// <summary>
        /// E.g. the name, a colon, then the hash as a decimal number.
        /// </summary>
        public override string ToString() => $"{QualifiedName}:{TypeHash}";
    }
}
