/*
 * Chooses whether a type's properties or its fields are serialized.
 */
namespace Monitor.Serialization.Tolerant;

public enum MemberSerializationType {
    Properties, Fields
}
