/*
 * Looks up the reference id associated with an instance, if one exists.
 */
namespace Monitor.Serialization.Tolerant;

public interface ISurrogateCreationContext {
        bool TryGetReferenceId(object instance, out uint referenceId);
    }
