/*
 * Produces 64-bit ids whose high bits count quarter seconds since a fixed UTC epoch and whose low
 * 30 bits come from a per-instance counter scrambled by a per-process value. The static
 * constructor hashes the machine name hash and the process id into that value. Each instance
 * starts its counter at a random 64-bit number, and Next advances it atomically.
 * ExtractCreationTime reverses the time part.
 */
using System;
using System.Diagnostics;
using System.Security;
using System.Security.Cryptography;
using System.Threading;
using Monitor.ComponentModel.Utils;

namespace Monitor.ComponentModel;

public class TimeBasedSequenceIdGenerator : IIdGenerator
{
	/// <summary>
	/// 10,000,000 ticks per second divided by 4 gives 2,500,000 ticks, the time resolution of the
	/// ids.
	/// </summary>
	internal const long TicksPerQuarterSec = TimeSpan.TicksPerSecond/4;
	private const int PartitionBits = 30;
	/// <summary>
	/// Keeps the low 34 bits of the quarter-second count; shifted left by 30 these reach bit 63, so
	/// later ids can be negative. 2^34 quarter seconds is about 136 years before the count wraps.
	/// </summary>
	private const long TicksMask = 0x3FFFFFFFF;
	private static readonly long s_epoch;
	private static readonly long s_flux;

	// Dont change variable order!
	private long counter;

	internal static long Epoch => s_epoch;

	static TimeBasedSequenceIdGenerator()
	{
		var hash = new Fnv1AHash();
		hash.Process(GetMachineHash());
		hash.Process(GetPid());
		s_flux = (long)hash.CurrentHash;
		s_epoch = new DateTime(2015, 11, 1, 0, 0, 0, DateTimeKind.Utc).Ticks;
	}

	/// <summary>
	/// Uses the bits above the partition bits to calculate time
	/// </summary>
	public static DateTime ExtractCreationTime(long idValue)
	{
		// E.g. an id of (8 << 30) | 5 gives 8 quarter seconds, i.e. the epoch plus 2 seconds; the
		// counter bits are discarded.
		long ticksOffset = (idValue >> PartitionBits) * TicksPerQuarterSec;
		return new DateTime(s_epoch + ticksOffset, DateTimeKind.Utc);
	}

	public TimeBasedSequenceIdGenerator()
	{
		counter = Rnd64();
	}

	private static int GetMachineHash()
	{
		try
		{
			// In .NET Core, string hash codes are randomized per process, so this value changes
			// between runs even on one machine.
			return Environment.MachineName.GetHashCode();
		}
		catch (InvalidOperationException)
		{
			// When the machine name cannot be read, a random Guid's hash stands in for it.
			return Guid.NewGuid().GetHashCode();
		}
	}

	private static int GetPid()
	{
		try
		{
			return Process.GetCurrentProcess().Id;
		}
		catch (SecurityException)
		{
			// We don't have permission to use the PId class
			return 0;
		}
	}

	public BusinessKey<TEntity> Next<TEntity>()
	{
		return new BusinessKey<TEntity>(Next());
	}

	public long Next()
	{
		// Interlocked keeps calls from several threads on one instance from getting the same
		// count; at long.MaxValue it wraps to long.MinValue.
		long count = Interlocked.Increment(ref counter); // overflow: to negative by design.
		// XOR with the per-process value, then keep the low 30 bits; e.g. more than 2^30 (about
		// 1.07 billion) calls within one quarter second would repeat a low part.
		count = (count ^ s_flux) & ((1L << PartitionBits) - 1);
		// Quarter seconds since the epoch, masked to 34 bits, fill the high bits; the scrambled
		// count fills the low 30.
		return (GetTicksOffset() / TicksPerQuarterSec & TicksMask) << PartitionBits | count;
	}

	private static long GetTicksOffset()
	{
		return DateTime.UtcNow.Ticks - s_epoch;
	}

	/// <summary>
	/// Generates a cryptographically strong random 64 bit integer
	/// </summary>
	private static long Rnd64()
	{
		using (RandomNumberGenerator rand = RandomNumberGenerator.Create())
		{
			var buffer = new byte[sizeof(long)];
			rand.GetBytes(buffer);
			// All 8 random bytes become the starting counter, so it may be any long, negative
			// included.
			return BitConverter.ToInt64(buffer, 0);
		}
	}
}
