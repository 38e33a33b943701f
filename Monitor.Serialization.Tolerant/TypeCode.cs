/*
 * Byte codes for a member's serialized type. Values are implicit and sequential, so inserting or
 * reordering entries shifts every later code; NullableBit is the high bit, above every other code.
 */
using System;

namespace Monitor.Serialization.Tolerant;

/// <summary>
/// Serialized type code of a member.
/// </summary>
public enum TypeCode : byte {
    None = 0,
    Enum,
    Int8,
    Int16,
    Int32,
    Int64,
    UInt8,
    UInt16,
    UInt32,
    UInt64,
    Bool,
    Char,
    Single,
    Double,
    Decimal,
    Guid,
    TimeSpan,
    DateTime,
    DateTimeOffset,
    ValueType,
    Object,
    String,
    Type,
    Array,
    Dictionary,
    Stack,
    Queue,
    List,
    HashSet,

    NullableBit = 0b1000_0000,
}
