/*
 * Supplies a TimeZoneInfo through one read-only Current property.
 */
namespace Monitor.ComponentModel
{
	public interface ICurrentTimeZoneResolver
	{
		TimeZoneInfo Current { get; }
	}
}
