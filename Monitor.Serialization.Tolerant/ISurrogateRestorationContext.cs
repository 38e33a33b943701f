namespace Monitor.Serialization.Tolerant;

/// <summary>
/// Resolves reference ids back to instances while a surrogate is restored.
/// </summary>
public interface ISurrogateRestorationContext {
        /// <summary>
        /// Returns true if an instance associated with the reference token was found and was a valid instance. Returns false if no instance found, or if
        /// the instance found is not appropriate.
        /// </summary>
        /// <remarks>This method is useful for the implementor of a ISurrogate when restoring references that were perhaps created by a different serializer type.</remarks>
        bool TryGetInstance(uint referenceId, out object instance);
    }
