/*
 * Id helpers: one gives a cryptographically random 64-bit seed, the other a process-wide counter
 * for transient ids.
 */
using System.Security.Cryptography;

namespace Monitor.ComponentModel;

public static class IdGeneratorHelpers
{
    private static long s_transientCount = 0;

    public static long GetRandomSeed()
    {
        var result = 0L;
        using (var random = RandomNumberGenerator.Create())
        {
            // Draws again until the result is nonzero, so zero is never returned, though negative
            // values can be.
            while (result == 0L)
            {
                var buffer = new byte[8];
                random.GetBytes(buffer);
                result = BitConverter.ToInt64(buffer, 0);
            }
        }

        return result;
    }

    public static long GetNextTransient()
    {
        // The increment is atomic, so concurrent callers get distinct values, starting at 1.
        return Interlocked.Increment(ref s_transientCount);
    }
}
