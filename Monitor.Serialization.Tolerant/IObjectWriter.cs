/*
 * Writes one object, which may be null, during serialization.
 */
namespace Monitor.Serialization.Tolerant;

public interface IObjectWriter {
    void WriteObject(object? obj);
}
