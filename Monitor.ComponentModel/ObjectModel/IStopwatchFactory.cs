/*
 * Creates IStopwatch instances for code that measures elapsed time.
 */
namespace Monitor.ComponentModel.ObjectModel
{
    public interface IStopwatchFactory
    {
        IStopwatch CreateInstance();
    }
}
