/*
 * Reads one object, which may be null, during deserialization.
 */
namespace Monitor.Serialization.Tolerant;

public interface IObjectReader {
    object? ReadObject();
}
