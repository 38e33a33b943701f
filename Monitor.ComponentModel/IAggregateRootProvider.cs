namespace Monitor.ComponentModel
{
    /// <summary>
    /// Provides an aggregate root.
    /// </summary>
    public interface IAggregateRootProvider
    {
        /// <summary>
        /// Gets the aggregate root.
        /// </summary>
        /// <value>The aggregate root.</value>
        IRootEntity AggregateRoot { get; }
    }
}
