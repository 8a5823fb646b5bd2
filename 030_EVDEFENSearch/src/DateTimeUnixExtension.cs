namespace EVDEFEN.Search;

/// <summary>
/// Unix time in whole seconds, as Manticore's timestamp attributes hold it. A time of
/// unspecified kind is read as UTC (history times are stored in UTC); local times are converted.
/// </summary>
internal static class DateTimeUnixExtension
{
	public static long ToUnixSeconds(this DateTime time) =>
		new DateTimeOffset(time.Kind == DateTimeKind.Local ? time.ToUniversalTime() : DateTime.SpecifyKind(time, DateTimeKind.Utc)).ToUnixTimeSeconds();

	/// <summary>
	/// The name the SQL index uses; the same seconds as <see cref="ToUnixSeconds"/>.
	/// </summary>
	public static long ToUnix(this DateTime time) => time.ToUnixSeconds();
}
