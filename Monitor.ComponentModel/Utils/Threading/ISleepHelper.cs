/*
 * Pauses for the given number of milliseconds.
 */
namespace Monitor.ComponentModel.Utils.Threading
{
    public interface ISleepHelper
    {
        void Sleep(int millisecondsTimeout);
    }
}
