/*
 * Classifies CLR types into TypeCode values and supplies boxed read and write delegates for
 * primitive codes. GetTypeCode unwraps Nullable<T> and ORs NullableBit onto the underlying code.
 * The other helpers therefore strip or carry that bit before comparing or looking up. Primitive
 * delegates bridge object-typed callers to the typed PrimitiveWriter and PrimitiveReader
 * overloads. GetMemberTypeCodeInfo adds the chain of element codes for nested collections.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using Type = System.Type;

namespace Monitor.Serialization.Tolerant
{
    internal static class TypeCodeHelper
    {
        /// <summary>
        /// Generic types are looked up by their open definition, so all closed forms share a code.
        /// Interfaces map to their concrete counterparts, for example IList&lt;&gt; and
        /// IEnumerable&lt;&gt; to List.
        /// </summary>
        private static readonly Dictionary<Type, TypeCode> s_typecodeLookup = new Dictionary<Type, TypeCode>
        {
            [typeof(int)] = TypeCode.Int32,
            [typeof(uint)] = TypeCode.UInt32,
            [typeof(byte)] = TypeCode.UInt8,
            [typeof(sbyte)] = TypeCode.Int8,
            [typeof(short)] = TypeCode.Int16,
            [typeof(char)] = TypeCode.Char,
            [typeof(ushort)] = TypeCode.UInt16,
            [typeof(long)] = TypeCode.Int64,
            [typeof(ulong)] = TypeCode.UInt64,
            [typeof(bool)] = TypeCode.Bool,
            [typeof(string)] = TypeCode.String,
            [typeof(float)] = TypeCode.Single,
            [typeof(double)] = TypeCode.Double,
            [typeof(decimal)] = TypeCode.Decimal,
            [typeof(Guid)] = TypeCode.Guid,
            [typeof(TimeSpan)] = TypeCode.TimeSpan,
            [typeof(DateTime)] = TypeCode.DateTime,
            [typeof(DateTimeOffset)] = TypeCode.DateTimeOffset,

            [typeof(Dictionary<,>)] = TypeCode.Dictionary,
            [typeof(IDictionary<,>)] = TypeCode.Dictionary,
            [typeof(Stack<>)] = TypeCode.Stack,
            [typeof(Queue<>)] = TypeCode.Queue,
            [typeof(List<>)] = TypeCode.List,
            [typeof(IList<>)] = TypeCode.List,
            [typeof(IEnumerable<>)] = TypeCode.List,
            [typeof(HashSet<>)] = TypeCode.HashSet,
            [typeof(ISet<>)] = TypeCode.HashSet
        };

        /// <summary>
        /// Each writer unboxes with an exact cast, so a boxed value must have exactly the matching
        /// type; a boxed int passed under Int64 throws InvalidCastException.
        /// </summary>
        private static readonly Dictionary<TypeCode, RwInfo> s_primitive = new Dictionary<TypeCode, RwInfo>
        {
            [TypeCode.Int32] = new RwInfo((w, o) => w.Write((int) o), r => r.ReadInt32()),
            [TypeCode.UInt32] = new RwInfo((w, o) => w.Write((uint) o), r => r.ReadUInt32()),
            [TypeCode.UInt8] = new RwInfo((w, o) => w.Write((byte) o), r => r.ReadUInt8()),
            [TypeCode.Int8] = new RwInfo((w, o) => w.Write((sbyte) o), r => r.ReadInt8()),
            [TypeCode.Int16] = new RwInfo((w, o) => w.Write((short) o), r => r.ReadInt16()),
            [TypeCode.UInt16] = new RwInfo((w, o) => w.Write((ushort) o), r => r.ReadUInt16()),
            [TypeCode.Int64] = new RwInfo((w, o) => w.Write((long) o), r => r.ReadInt64()),
            [TypeCode.UInt64] = new RwInfo((w, o) => w.Write((ulong) o), r => r.ReadUInt64()),
            [TypeCode.Bool] = new RwInfo((w, o) => w.Write((bool) o), r => r.ReadBool()),
            [TypeCode.Char] = new RwInfo((w, o) => w.Write((char) o), r => r.ReadChar()),
            [TypeCode.String] = new RwInfo((w, o) => w.Write((string) o), r => r.ReadString()),
            [TypeCode.Single] = new RwInfo((w, o) => w.Write((float) o), r => r.ReadSingle()),
            [TypeCode.Double] = new RwInfo((w, o) => w.Write((double) o), r => r.ReadDouble()),
            [TypeCode.Decimal] = new RwInfo((w, o) => w.Write((decimal) o), r => r.ReadDecimal()),
            [TypeCode.Guid] = new RwInfo((w, o) => w.Write((Guid) o), r => r.ReadGuid()),
            [TypeCode.TimeSpan] = new RwInfo((w, o) => w.Write((TimeSpan) o), r => r.ReadTimeSpan()),
            [TypeCode.DateTime] = new RwInfo((w, o) => w.Write((DateTime) o), r => r.ReadDateTime()),
            [TypeCode.DateTimeOffset] = new RwInfo((w, o) => w.Write((DateTimeOffset) o), r => r.ReadDateTimeOffset()),
        };

        public static TypeCode GetTypeCode(this Type type)
        {
            var nullable = false;
            // GetUnderlyingType returns null for anything that is not Nullable<T>.
            var underlyingType = Nullable.GetUnderlyingType(type);
            if (null != underlyingType)
            {
                nullable = true;
                type = underlyingType;
            }

            var underlyingResult = GetUnderlyingTypeCode(type);
            if (nullable)
                underlyingResult |= TypeCode.NullableBit;
            return underlyingResult;
        }

        private static TypeCode GetUnderlyingTypeCode(Type type)
        {
            // The order of checks matters: the table comes first, then enum before value type,
            // since enums are value types. Example: List<int> matches List<> as List; int[] is not
            // in the table and falls to Array; a RuntimeType instance's type is caught by the Type
            // check.
            if (s_typecodeLookup.TryGetValue(type.IsGenericType ? type.GetGenericTypeDefinition() : type,
                    out var value))
                return value;

            if (type.IsEnum)
                return TypeCode.Enum;
            if (type.IsArray)
                return TypeCode.Array;
            if (type.IsValueType)
                return TypeCode.ValueType;
            if (typeof(Type).IsAssignableFrom(type))
                return TypeCode.Type;

            return TypeCode.Object;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static TypeCode StripNullable(this TypeCode code)
        {
            // Clearing the bit lets Int32|NullableBit find the Int32 entry.
            return code & ~TypeCode.NullableBit;
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static TypeCode ConvertTo(this TypeCode code, TypeCode newCode)
        {
            // Replaces the base code while keeping the original's nullable bit.
            return newCode | (code & TypeCode.NullableBit);
        }

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool IsNullable(this TypeCode code) => (code & TypeCode.NullableBit) > 0;

        [MethodImpl(MethodImplOptions.AggressiveInlining)]
        public static bool IsCollectionType(this TypeCode code)
        {
            // Dictionary is not counted as a collection here, and because the comparison is exact,
            // a code carrying NullableBit never is.
            return code is TypeCode.Array or TypeCode.HashSet or TypeCode.Stack or TypeCode.List or TypeCode.Queue;
        }

        public static bool IsPrimitive(this TypeCode code)
        {
            return s_primitive.ContainsKey(code.StripNullable());
        }

        public static Action<PrimitiveWriter, object> GetPrimitiveWriter(this TypeCode code)
        {
            if (s_primitive.TryGetValue(code.StripNullable(), out var info))
                return info.Writer;
            throw new SerializationException("Not a primitive type: " + code);
        }

        public static Func<PrimitiveReader, object> GetPrimitiveReader(this TypeCode code)
        {
            if (s_primitive.TryGetValue(code.StripNullable(), out var info))
                return info.Reader;
            throw new SerializationException("Not primitive type: " + code);
        }

        /// <summary>
        /// Example: List&lt;int[]&gt; gives Code List and ElementTypeCodes [Array, Int32],
        /// outermost first. Non-collections get null element codes.
        /// </summary>
        public static MemberTypeCodeInfo GetMemberTypeCodeInfo(Type type)
        {
            var codeInfo = new MemberTypeCodeInfo {Code = GetTypeCode(type)};
            if (IsCollectionType(codeInfo.Code))
            {
                codeInfo.IsCollectionType = true;
                var codes = new List<TypeCode>();
                GetElementTypes(type, codeInfo.Code, codes);
                codeInfo.ElementTypeCodes = codes;
            }
            else
            {
                codeInfo.IsCollectionType = false;
                codeInfo.ElementTypeCodes = null;
            }

            return codeInfo;
        }

        private static void GetElementTypes(Type type, TypeCode typeCode, ICollection<TypeCode> codes)
        {
            // Descends one level per pass until the element code is no longer a collection. With
            // List<int[]>: List to int[] adds Array, then int[] to int adds Int32, and the loop
            // stops.
            while (IsCollectionType(typeCode))
            {
                if (type.IsArray)
                {
                    var elementType = type.GetElementType();
                    typeCode = GetTypeCode(elementType);
                    codes.Add(typeCode);
                    type = elementType;
                }
                else if (type.IsGenericType)
                {
                    // Only the first generic argument is followed as the element type.
                    var elementType = type.GetGenericArguments().First();
                    typeCode = GetTypeCode(elementType);
                    codes.Add(typeCode);
                    type = elementType;
                }
            }
        }

        private class RwInfo
        {
            public readonly Action<PrimitiveWriter, object> Writer;
            public readonly Func<PrimitiveReader, object> Reader;

            public RwInfo(Action<PrimitiveWriter, object> writer, Func<PrimitiveReader, object> reader)
            {
                Writer = writer;
                Reader = reader;
            }
        }
    }

    /// <summary>
    /// Result of GetMemberTypeCodeInfo: ElementTypeCodes is null unless IsCollectionType is true.
    /// </summary>
    internal class MemberTypeCodeInfo
    {
        public TypeCode Code;
        public bool IsCollectionType;
        public IEnumerable<TypeCode> ElementTypeCodes;
    }
}
