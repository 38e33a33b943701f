namespace Monitor.ComponentModel;

/// <summary>
/// Callback interface for classes that transforms one instance into another.
/// </summary>
/// <typeparam name="TFrom">Source.</typeparam>
/// <typeparam name="TTo">Destination.</typeparam>
public interface ITransformer<TFrom, out TTo>
{
    /// <summary>
    /// Performs a transformation.
    /// </summary>
    /// <returns>Transformed value.</returns>
    TTo Transform();
}
