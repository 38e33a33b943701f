namespace Monitor.ComponentModel;

/// <summary>
/// Sends messages.
/// </summary>
public interface IStringReporter
{
    /// <summary>
    /// Sends message.
    /// </summary>
    /// <param name="message">Message to send.</param>
    void Report(string message);
}
