/*
 * Converts the clock's current timestamp into the given zone, keeping the same instant under that
 * zone's offset.
 */
using System;

namespace Monitor.ComponentModel
{
	public static class ClockExtensions
	{
		public static DateTimeOffset GetCurrentTimeStampInZone(this IClock clock, TimeZoneInfo timeZone)
		{
			return TimeZoneInfo.ConvertTime(clock.CurrentTimeStamp, timeZone);
		}
	}
}
