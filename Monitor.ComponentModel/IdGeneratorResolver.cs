/*
 * Holds the process-wide id generator, which starts as TimeBasedSequenceIdGenerator and can be
 * swapped for a scope.
 */
using Monitor.ComponentModel.ObjectModel;

namespace Monitor.ComponentModel;

public static class IdGeneratorResolver
{
    private static IIdGenerator s_current = new TimeBasedSequenceIdGenerator();

    public static IIdGenerator Current => s_current;

    public static IDisposable SetCurrent(IIdGenerator generator)
    {
        // The generator in effect at this call is captured here, and the second lambda writes it
        // back.
        var previous = s_current;
        return new ActionScopeLight(() => s_current = generator, () => s_current = previous);
    }
}
