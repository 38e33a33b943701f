namespace Monitor.ComponentModel
{
    /// <summary>
    /// Represents a model holder.
    /// </summary>
    /// <typeparam name="TModel">The model type.</typeparam>
    public interface IHasModel<TModel>
    {
        /// <summary>
        /// Gets the model.
        /// </summary>
        /// <value>The model.</value>
        TModel Model { get; }
    }
}
