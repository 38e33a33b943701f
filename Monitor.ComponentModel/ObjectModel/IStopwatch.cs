/*
 * Measures elapsed time in milliseconds, with start, reset and restart.
 */
namespace Monitor.ComponentModel.ObjectModel
{
    public interface IStopwatch
    {
        bool IsRunning { get; }

        long ElapsedMilliseconds { get; }

        void Reset();

        void Restart();

        void Start();
    }
}
