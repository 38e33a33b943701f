/*
 * Lets callers kill a started process, wait for it with a millisecond timeout, and read its exit
 * code.
 */
namespace Monitor.ComponentModel;

public interface IProcess
{
    void Kill();

    bool WaitForExit(int milliseconds);

    int ExitCode { get; }
}
