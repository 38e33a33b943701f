/*
 * Shape of generated writers that write one value, which may be null.
 */
namespace Monitor.Serialization.Tolerant;

internal delegate void WriterMethod(ObjectWriter objectWriter, PrimitiveWriter primitiveWriter, object? value);
