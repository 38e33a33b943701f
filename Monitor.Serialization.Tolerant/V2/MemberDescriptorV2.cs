using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;

namespace Monitor.Serialization.Tolerant.V2
{
    /// <summary>
    /// Version 2 member descriptor: the member's name, its type code and, for collections, the element type
    /// codes from outer to inner.
    /// </summary>
    class MemberDescriptorV2 : IMemberDescriptor
    {
        private readonly TypeCode[] elementTypeCodes;

        public MemberDescriptorV2(MemberInfo member)
        {
            Name = member.Name;
            var typeCodeInfo = TypeCodeHelper.GetMemberTypeCodeInfo(member.GetFieldOrPropertyType());
            Code = typeCodeInfo.Code;
            elementTypeCodes = typeCodeInfo.IsCollectionType
                ? typeCodeInfo.ElementTypeCodes.ToArray()
                : new TypeCode[0];
        }

        private MemberDescriptorV2(string name, TypeCode code, TypeCode[] elementTypeCodes)
        {
            Name = name;
            Code = code;
            this.elementTypeCodes = elementTypeCodes;
        }

        public string Name { get; }

        public TypeCode Code { get; }

        public IEnumerable<TypeCode> ElementTypeCodes => elementTypeCodes;

        /// <summary>
        /// The bytes the type hash is built from: the UTF-8 name, the type code and the element type codes.
        /// </summary>
        public IEnumerable<byte> HashSource =>
            Encoding.UTF8.GetBytes(Name).Append((byte)Code).Concat(elementTypeCodes.Select(x => (byte)x));

        public bool EquivalentTo(IMemberDescriptor descriptor)
        {
            return descriptor is MemberDescriptorV2 d
                && d.Name == Name
                && d.Code == Code
                && d.elementTypeCodes.SequenceEqual(elementTypeCodes);
        }

        public void Serialize(PrimitiveWriter writer)
        {
            writer.Write(Name);
            writer.Write((byte)Code);
            foreach (var elementTypeCode in elementTypeCodes)
            {
                writer.Write((byte)elementTypeCode);
            }
        }

        /// <summary>
        /// Element type codes follow for as long as the last code read is a collection.
        /// </summary>
        public static MemberDescriptorV2 Deserialize(PrimitiveReader reader)
        {
            var name = reader.ReadString();
            var code = (TypeCode)reader.ReadUInt8();
            var typeCodes = new List<TypeCode>();
            var prevTypeCode = code;
            while (prevTypeCode.IsCollectionType())
            {
                prevTypeCode = (TypeCode)reader.ReadUInt8();
                typeCodes.Add(prevTypeCode);
            }
            return new MemberDescriptorV2(name, code, typeCodes.ToArray());
        }

        public override string ToString() => $"{Code}:{Name}";
    }
}
