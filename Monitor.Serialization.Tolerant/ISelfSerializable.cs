/*
 * Lets a type write and read its own state with the supplied readers and writers.
 */
namespace Monitor.Serialization.Tolerant;

public interface ISelfSerializable {
    void Write(PrimitiveWriter writer, IObjectWriter objectWriter);
    void Read(PrimitiveReader reader, IObjectReader objectReader);
}
