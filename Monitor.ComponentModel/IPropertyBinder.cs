namespace Monitor.ComponentModel;

/// <summary>
/// Property binder. Provides generic read/write methods for model.
/// </summary>
/// <typeparam name="TModel">Model type.</typeparam>
/// <typeparam name="T">Type.</typeparam>
/// <remarks>Read/write/compare code for different model types.</remarks>
public interface IPropertyBinder<TModel, T>
{
    /// <summary>
    /// Reads value from model.
    /// </summary>
    /// <param name="model">Model.</param>
    /// <returns>Value.</returns>
    T Read(TModel model);

    /// <summary>
    /// Writes value into model.
    /// </summary>
    /// <param name="model">Model.</param>
    /// <param name="value">New value.</param>
    void Write(TModel model, T value);
}
