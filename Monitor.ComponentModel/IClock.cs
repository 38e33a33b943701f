using System;

namespace Monitor.ComponentModel
{
	/// <summary>
	/// Provide to centralize / abstract methods concerning DateTime / TimeStamp.
	/// </summary>
	public interface IClock
	{
		/// <summary>
		/// Convert a date expressed in OriginalTimeZone to TargetTimeZone
		/// </summary>
		/// <param name="timeStamp">Source Date</param>
		/// <param name="originalTimeZone">Source TimeZone</param>
		/// <param name="targetTimeZone">Target TimeZone</param>
		DateTimeOffset ConvertToTimeStamp(DateTime timeStamp, TimeZoneInfo originalTimeZone, TimeZoneInfo targetTimeZone);

		/// <summary>
		/// Convert a date expressed in OriginalTimeZone to TargetTimeZone
		/// </summary>
		/// <param name="timeStamp">Source Date</param>
		/// <param name="originalTimeZoneId">Source TimeZone name</param>
		/// <param name="targetTimeZoneId">Target TimeZone name</param>
		DateTimeOffset ConvertTimeToTimeStamp(DateTime timeStamp, TimeZoneId originalTimeZoneId, TimeZoneId targetTimeZoneId);

		/// <summary>
		/// Current TimeStamp in Local Time Zone (defined by the culture information / environment)
		/// </summary>
		DateTimeOffset CurrentTimeStamp { get; }

		/// <summary>
		/// Current UCT TimeStamp
		/// </summary>
		DateTimeOffset CurrentGmtTimeStamp { get; }

		/// <summary>
		/// Current TimeStamp in Local Time Zone (defined by the culture information / environment)
		/// </summary>
		DateTimeOffset Now { get; }

		/// <summary>
		/// Current TimeStamp in UTC Timezone
		/// </summary>
		DateTimeOffset UtcNow { get; }
	}
}
