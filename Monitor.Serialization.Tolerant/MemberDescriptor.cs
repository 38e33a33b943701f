/*
 * Describes one serialized member by a 32-bit hash of its name and type code, plus the element
 * type codes of collection members, and writes or reads that description. The low byte of the hash
 * carries the type code, so reading only needs the hash and the element codes to rebuild Code. Two
 * descriptors count as equivalent when their hashes are equal.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;

namespace Monitor.Serialization.Tolerant
{
    class MemberDescriptor : ISelfSerializable, IMemberDescriptor
    {
        private TypeCode[] elementTypeCodes;

        /// <summary>
        /// Leaves everything unset until Read fills it from a stream.
        /// </summary>
        internal MemberDescriptor()
        {
        }

        public MemberDescriptor(MemberInfo member)
        {
            Init(member.Name, Helper.GetFieldOrPropertyType(member));
        }

        private void Init(string name, Type memberType)
        {
            if (string.IsNullOrEmpty(name)) { throw new SerializationException("Member must have a name to be serializable"); }

            var typeCodeInfo = TypeCodeHelper.GetMemberTypeCodeInfo(memberType);

            Code = typeCodeInfo.Code;

            // Non-collection members get an empty array, so ElementTypeCodes and the hash loop
            // never see null.
            elementTypeCodes = typeCodeInfo.IsCollectionType
                ? typeCodeInfo.ElementTypeCodes.ToArray()
                : new TypeCode[0];

            MemberHash = Pearson.MemberHash(name, Code, elementTypeCodes);
        }

        public TypeCode Code { get; private set; }

        public bool IsCollectionType => TypeCodeHelper.IsCollectionType(Code);

        public IEnumerable<TypeCode> ElementTypeCodes => elementTypeCodes;

        public bool EquivalentTo(IMemberDescriptor descriptor)
        {
            var d = descriptor as MemberDescriptor;
            return d != null && MemberHash == d.MemberHash;
        }

        public uint MemberHash { get; private set; }

        public void Write(PrimitiveWriter writer, IObjectWriter objectWriter)
        {
            writer.Write(MemberHash);
            if (IsCollectionType)
            {
                foreach (var elementTypeCode in ElementTypeCodes)
                {
                    writer.Write((byte)elementTypeCode);
                }
            }
        }

        public void Read(PrimitiveReader reader, IObjectReader objectReader)
        {
            MemberHash = reader.ReadUInt32();
            Code = Pearson.GetTypeCodeFromMemberHash(MemberHash);
            if (IsCollectionType)
            {
                var prevTypeCode = Code;
                var typeCodes = new List<TypeCode>();
                // Element codes carry no count on the wire, so reading stops after the first code
                // that is not a collection. For example, if Code is a collection and the stream
                // holds a collection code and then a plain code, exactly two codes are read.
                while (TypeCodeHelper.IsCollectionType(prevTypeCode))
                {
                    prevTypeCode = (TypeCode)reader.ReadInt8();
                    typeCodes.Add(prevTypeCode);
                }
                elementTypeCodes = typeCodes.ToArray();
            }
            else
            {
                elementTypeCodes = new TypeCode[0];
            }
        }

        public override string ToString() => $"{Code}:{MemberHash}";
    }
}
