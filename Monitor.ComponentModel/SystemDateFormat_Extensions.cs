/*
 * Maps a SystemDateFormat to the matching DateTimeDisplayFormat, choosing a date-only or a
 * date-and-time variant from showTime; the one-argument overload always picks the date-only
 * variant.
 */
using System;

namespace Monitor.ComponentModel;

public static class SystemDateFormat_Extensions
{
	public static DateTimeDisplayFormat ToDateTimeDisplayFormat(this SystemDateFormat @this)
	{
		return @this.ToDateTimeDisplayFormat(showTime: false);
	}

	public static DateTimeDisplayFormat ToDateTimeDisplayFormat(this SystemDateFormat @this, bool showTime)
	{
		switch (@this)
		{
			case SystemDateFormat.Date:
				if (!showTime)
				{
					return DateTimeDisplayFormat.Date;
				}
				return DateTimeDisplayFormat.DateTime;
			case SystemDateFormat.Week:
				if (!showTime)
				{
					return DateTimeDisplayFormat.YYYYWWD;
				}
				return DateTimeDisplayFormat.YYYYWWDTime;
			default:
				// Any SystemDateFormat value other than Date or Week, including undefined numeric
				// casts, throws and reports the offending value.
				throw new ArgumentOutOfRangeException(nameof(@this), @this, null);
		}
	}
}
