using System;

namespace Monitor.Serialization.Tolerant;

public interface IQualifiedTypeName {
        /// <summary>
        /// Can be null to utilize the assemblyName of the Type from which the QualifiedName was constructed or calling assembly if type is also null.
        /// </summary>
        string? AssemblyName { get; }
        /// <summary>
        /// A null TypeName stands for a null type when read back.
        /// </summary>
        string TypeName { get; }
        string QualifiedName { get;  }
    }
