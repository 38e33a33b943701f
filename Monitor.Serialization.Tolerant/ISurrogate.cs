namespace Monitor.Serialization.Tolerant;

/// <summary>
/// Stands in for another object while writing and rebuilds that object when reading.
/// </summary>
public interface ISurrogate {
        /// <summary>
        /// Implementor is required to rebuild the OriginalObject from the proxy.
        /// </summary>
        object Restore(ISurrogateRestorationContext context);
    }
