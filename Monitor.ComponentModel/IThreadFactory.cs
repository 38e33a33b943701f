using System.Threading;

namespace Monitor.ComponentModel;

/// <summary>
/// The returned thread is already started; calling Start on it again throws ThreadStateException.
/// </summary>
public interface IThreadFactory
{
    /// <summary>
    /// Starts thread in background.
    /// </summary>
    /// <param name="start">Start method for thread.</param>
    /// <returns>Started thread</returns>
    Thread StartBackgroundThread(ThreadStart start);
}
