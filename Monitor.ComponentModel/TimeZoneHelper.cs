using System;

namespace Monitor.ComponentModel;

public static class TimeZoneHelper
{
	/// <summary>
	/// Convert a Windows timeZone identifier (Ex. "Central Standard Time") to an equivalent Iana identifier where possible
	/// </summary>
	public static string TryConvertWindowsToIanaId(string windowsOrIanaId)
	{
		// Unknown ids and ids already in the target form come back unchanged, so a failed
		// conversion looks the same as a no-op.
		if (TimeZoneInfo.TryConvertWindowsIdToIanaId(windowsOrIanaId, out string ianaId))
		{
			return ianaId;
		}

		return windowsOrIanaId;
	}

	/// <summary>
	/// Convert an Iana timeZone identifier (Ex. "Europe/London") to an equivalent Windows identifier where possible
	/// </summary>
	public static string TryConvertIanaToWindowsId(string ianaOrWindowsId)
	{
		if (TimeZoneInfo.TryConvertIanaIdToWindowsId(ianaOrWindowsId, out string windowsId))
		{
			return windowsId;
		}

		return ianaOrWindowsId;
	}
}
