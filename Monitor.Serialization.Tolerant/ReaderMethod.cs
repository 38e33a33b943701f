/*
 * Shape of generated readers that fill a DeserializedHolder from the primitive reader.
 */
namespace Monitor.Serialization.Tolerant;

internal delegate void ReaderMethod(ObjectReader objectReader, PrimitiveReader primitiveReader, DeserializedHolder instance);
