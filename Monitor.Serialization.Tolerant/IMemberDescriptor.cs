/*
 * Describes one member's serialized type code, its element codes, and equivalence to another
 * member.
 */
using System.Collections.Generic;

namespace Monitor.Serialization.Tolerant;

interface IMemberDescriptor {
        TypeCode Code { get; }
        IEnumerable<TypeCode> ElementTypeCodes { get; }
        bool EquivalentTo(IMemberDescriptor descriptor);
    }
