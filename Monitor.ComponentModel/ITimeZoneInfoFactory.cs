using System;
using System.Globalization;
using System.Threading;

namespace Monitor.ComponentModel;

/// <summary>
/// Provides thread isolated usage of <see cref="TimeZoneInfo"/>
/// </summary>
/// <remarks>
/// .Net versions before 4.6.1 has inconsistent behavior of <see cref="TimeZoneInfo"/> which loads information 
/// using <see cref="CultureInfo.CurrentCulture"/>, thus active thread culture changes the values of DateTime
/// This class solves the problem by creating <see cref="TimeZoneInfo"/> classes using thread isolation.
/// The issue can be replicated simply thus:
///     Thread.CurrentThread.CurrentCulture=CultureInfo.GetCultureInfo("es-ES");
///     var info=TimeZoneInfo.FindSystemTimeZoneById("Europe/Madrid");
///     var now=DateTime.Now;
///     var adjusted=info.ConvertTime(now,TimeZone.CurrentTimeZone);
///     var doesntWork=adjusted.Date==now.Date && adjusted.TimeOfDay==now.TimeOfDay;
///
/// Knowledge Base issue 2543
/// </remarks>
public interface ITimeZoneInfoFactory
{
    /// <summary>
    /// Creates a <see cref="TimeZoneInfo"/> object using the specified timezone identity.
    /// </summary>
    /// <param name="timeZoneIdentity">The timezone identity </param>
    TimeZoneInfo Create(string timeZoneIdentity);
}
