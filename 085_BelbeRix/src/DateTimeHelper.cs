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

	/// <summary>The date the Transfer back office stores for "no date" (1900-01-01).</summary>
	public static readonly DateTime TransferNoDate = new DateTime(1900, 1, 1);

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
	public static DateTime StartOfWeek(this DateTime dateTime, DayOfWeek firstDayOfWeek)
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

	/// <summary>
	/// The current wall-clock time of the time zone.
	/// </summary>
	public static DateTime CurrentTZTime(this DateTimeZone timeZone) => DateTime.UtcNow.UtcToTz(timeZone);

	/// <summary>
	/// The offset of the time zone from UTC at the (UTC) moment, in minutes, e.g. 60 for
	/// Europe/Stockholm in winter.
	/// </summary>
	public static int TimeDifference(this DateTime utcTime, DateTimeZone timeZone) =>
		(int)timeZone.GetUtcOffset(Instant.FromDateTimeUtc(DateTime.SpecifyKind(utcTime, DateTimeKind.Utc))).ToTimeSpan().TotalMinutes;

	/// <summary>
	/// A value with no time of day (exactly midnight) is taken as a date whose time is not known.
	/// </summary>
	public static bool IsTimeUndefined(DateTime value) => value.TimeOfDay == TimeSpan.Zero;

	/// <summary>No date counts as a date without a time.</summary>
	public static bool IsTimeUndefined(DateTime? value) => value == null || IsTimeUndefined(value.Value);

	/// <summary>
	/// Same month and day, in any year.
	/// </summary>
	public static bool EqualDateWithoutYear(DateTime a, DateTime b) => a.Month == b.Month && a.Day == b.Day;

	/// <summary>
	/// Whether the spans [start1, end1) and [start2, end2) share any time.
	/// </summary>
	public static bool IsOverlap(DateTime start1, DateTime end1, DateTime start2, DateTime end2) => start1 < end2 && start2 < end1;

	/// <summary>
	/// The week of the year of date, weeks starting on firstDayOfWeek, the first week being the
	/// first with four days in the year (as ISO 8601 for Monday); weekYear is the year the week
	/// belongs to, e.g. 1 January 2027 (a Friday) is in week 53 of 2026 for Monday.
	/// </summary>
	public static int GetWeekNumber(DateTime date, DayOfWeek firstDayOfWeek, out int weekYear)
	{
		// a week belongs to the year that holds its fourth day
		var fourthDay = StartOfWeek(date, firstDayOfWeek).AddDays(3);
		weekYear = fourthDay.Year;
		return (fourthDay.DayOfYear - 1) / 7 + 1;
	}

	/// <summary>
	/// A date stored as text in the database (ISO form, e.g. "2026-12-13 08:30:00"), read
	/// invariantly; the kind is left Unspecified.
	/// </summary>
	public static DateTime FromDbString(string value) =>
		DateTime.SpecifyKind(DateTime.Parse(value, System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.AllowWhiteSpaces), DateTimeKind.Unspecified);

	/// <summary>
	/// The short date ("d") in the current culture.
	/// </summary>
	public static string ToCultureShortDateString(this DateTime value) => value.ToString("d", System.Globalization.CultureInfo.CurrentCulture);

	/// <summary>
	/// The short time ("t") in the current culture.
	/// </summary>
	public static string ToCultureShortTimeString(this DateTime value) => value.ToString("t", System.Globalization.CultureInfo.CurrentCulture);

	/// <summary>
	/// Date and long time ("G") in the current culture.
	/// </summary>
	public static string ToCultureGeneralLongString(DateTime value) => value.ToString("G", System.Globalization.CultureInfo.CurrentCulture);

	/// <summary>
	/// Today's date (midnight) in the back-office time zone.
	/// </summary>
	public static DateTime BackOfficeToday => BackOfficeNow.Date;
}
