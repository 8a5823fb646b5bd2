using NodaTime;

namespace BelbeRix;

/// <summary>
/// Back-office time: the wall-clock time of the back office's time zone (UTC until set). Back-office
/// DateTime values carry DateTimeKind.Local.
/// </summary>
public static class DateTimeHelper
{
	private static DateTimeZone _backOfficeTimeZone = DateTimeZone.Utc;

	public static DateTimeZone BackOfficeTimeZone
	{
		get => _backOfficeTimeZone;
		set => _backOfficeTimeZone = value ?? DateTimeZone.Utc;
	}

	public static DateTime BackOfficeNow => UtcToBackOfficeTime(DateTime.UtcNow);

	/// <summary>
	/// The UTC moment as back-office wall-clock time (Kind Local); Unspecified input is read as UTC.
	/// </summary>
	public static DateTime UtcToBackOfficeTime(DateTime utcTime) =>
		DateTime.SpecifyKind(utcTime.UtcToTz(BackOfficeTimeZone), DateTimeKind.Local);

	/// <summary>
	/// The back-office wall-clock time as UTC; times in a DST gap or overlap resolve leniently.
	/// </summary>
	public static DateTime BackOfficeTimeToUtc(DateTime backOfficeTime) =>
		DateTime.SpecifyKind(backOfficeTime, DateTimeKind.Unspecified).TzToUtc(BackOfficeTimeZone);

	/// <summary>
	/// Midnight of the first day of the week holding dateTime, e.g. Monday for firstDayOfWeek Monday.
	/// </summary>
	public static DateTime StartOfWeek(DateTime dateTime, DayOfWeek firstDayOfWeek)
	{
		int diff = (7 + (dateTime.DayOfWeek - firstDayOfWeek)) % 7;
		return dateTime.Date.AddDays(-diff);
	}

	/// <summary>
	/// A UTC time as short text: date, hours and minutes (seconds only when not zero), then "UTC".
	/// </summary>
	public static string ToSmartStringUtc(this DateTime utcTime, System.Globalization.CultureInfo culture = null) =>
		utcTime.ToString(utcTime.Second == 0 ? "d MMM yyyy HH:mm" : "d MMM yyyy HH:mm:ss", culture ?? System.Globalization.CultureInfo.InvariantCulture) + " UTC";

	/// <summary>
	/// Like ToSmartStringUtc without the zone: a time of 00:00 shows the date only.
	/// </summary>
	public static string ToSmartString(this DateTime time, System.Globalization.CultureInfo culture = null) =>
		time.ToString(time.TimeOfDay == TimeSpan.Zero ? "d MMM yyyy" : time.Second == 0 ? "d MMM yyyy HH:mm" : "d MMM yyyy HH:mm:ss", culture ?? System.Globalization.CultureInfo.InvariantCulture);

	/// <summary>
	/// A UTC value at exactly midnight is a date, so it is given Unspecified kind; any other value
	/// is returned unchanged.
	/// </summary>
	public static DateTime UtcZeroTimeAsUnspecifiedKind(DateTime value) =>
		value.Kind == DateTimeKind.Utc && value.TimeOfDay == TimeSpan.Zero ? DateTime.SpecifyKind(value, DateTimeKind.Unspecified) : value;
}
