namespace Monitor.ComponentModel;

/// <summary>
/// Observes value changes.
/// </summary>
public interface IValueObserver
{
    /// <summary>
    /// Called when value has changed.
    /// </summary>
    /// <param name="sender">Sender.</param>
    void OnValueChanged(object sender);
}
