/*
 * Describes a type's name, version, hash and ordered member descriptors, and writes itself to a
 * PrimitiveWriter.
 */
using System.Collections.Generic;

namespace Monitor.Serialization.Tolerant;

interface ITypeDescriptor  {
        QualifiedTypeName QualifiedName { get; } // Assumed unique per assembly
        byte Version { get; }
        uint TypeHash { get; }
        IReadOnlyList<IMemberDescriptor> Members { get; }
        void Serialize(PrimitiveWriter writer);
    }
