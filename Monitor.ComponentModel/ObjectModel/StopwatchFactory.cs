/*
 * Hands out a new, stopped StopwatchWrapper on every call, so callers never share timing state.
 */
namespace Monitor.ComponentModel.ObjectModel
{
    public class StopwatchFactory : IStopwatchFactory
    {
        public IStopwatch CreateInstance()
        {
            return new StopwatchWrapper();
        }
    }
}
