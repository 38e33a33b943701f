using System;
using System.Collections.Generic;
using System.Reflection;

namespace Monitor.Serialization.Tolerant;

/// <summary>
/// Controls which members become descriptors; their order must stay stable, since pairing falls
/// back to position when descriptors match.
/// </summary>
public interface ISerializableMemberProvider {
        /// <summary>
        /// Gets the PropertyInfos and FieldInfos of a certain type that are to be serialized. It is up to the implementor to find non-public and inherited 
        /// members if appropriate.
        /// </summary>
        /// <returns>A collection of properties and fields that will be descriptored and serialized and deserialized</returns>
        IEnumerable<MemberInfo> GetSerializableMembers(Type type);
    }
