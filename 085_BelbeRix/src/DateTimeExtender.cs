/*
 * Extension methods on DateTime that convert between UTC, the back-office time computed by
 * DateTimeHelper, and named zones through NodaTime. They also snap values to tick intervals,
 * format them for the UI culture or a database, and do small comparisons. ToBackOfficeTime,
 * TzToUtc and UtcToTz return DateTime.MinValue and MaxValue unchanged, as unset markers. The
 * rounding helpers all reduce to tick-remainder arithmetic in Floor, Ceiling and Round.
 */
namespace BelbeRix
{
  using NodaTime;
  using NodaTimeHelper;
  using I18n = EVDEFEN.I18n;
  using System;
  using System.Globalization;

  public static class DateTimeExtender
  {
    /// <summary>
    /// Local-kind values count as already in back-office time and are returned as is; Utc and
    /// Unspecified values go to DateTimeHelper.
    /// </summary>
    public static DateTime ToBackOfficeTime(this DateTime value) =>
      DateTime.MaxValue == value || DateTime.MinValue == value ? value : (value.Kind == DateTimeKind.Local ? value : DateTimeHelper.UtcToBackOfficeTime(value));
    
    /// <summary>
    /// With the flag set, a non-Local value at exactly 00:00 is kept as that calendar day with
    /// Local kind instead of being shifted.
    /// </summary>
    public static DateTime ToBackOfficeTime(this DateTime value, bool utcZeroTimeAsLocalDate) =>
      DateTime.MaxValue == value || DateTime.MinValue == value ? value : (value.Kind == DateTimeKind.Local ? value : utcZeroTimeAsLocalDate && value.TimeOfDay == TimeSpan.Zero ? new DateTime(value.Year, value.Month, value.Day, 0, 0, 0, DateTimeKind.Local) : DateTimeHelper.UtcToBackOfficeTime(value));

    public static DateTime? ToBackOfficeTime(this DateTime? value) =>
      value.HasValue ? (DateTime?) value.Value.ToBackOfficeTime() : new DateTime?();

    /// <summary>
    /// Only Utc kind passes unchanged; Local and Unspecified are both handed to DateTimeHelper as
    /// back-office time.
    /// </summary>
    public static DateTime BackOfficeTimeToUtc(this DateTime value) => value.Kind == DateTimeKind.Utc ? value : DateTimeHelper.BackOfficeTimeToUtc(value);

    public static DateTime? BackOfficeTimeToUtc(this DateTime? value) => !value.HasValue ? value : value.Value.BackOfficeTimeToUtc();

    /// <summary>
    /// Unlike ToBackOfficeTime, this rejects Local and Unspecified values rather than passing or
    /// converting them.
    /// </summary>
    public static DateTime UtcToBackOfficeTime(this DateTime value)
    {
      if (value.Kind != DateTimeKind.Utc)
        throw new Exception("UTC time expected.");
      return DateTimeHelper.UtcToBackOfficeTime(value);
    }
    
    /// <summary>
    /// Removes the remainder of ticks counted from DateTime.MinValue. For example, 10:07:42 with
    /// one minute gives 10:07:00. A zero interval throws DivideByZeroException.
    /// </summary>
    public static DateTime Floor(this DateTime dateTime, TimeSpan interval) => dateTime.AddTicks(-(dateTime.Ticks % interval.Ticks));
    
    public static DateTime FloorToMinutes(this DateTime dateTime) => Floor(dateTime, TimeSpan.FromMinutes(1));
    
    /// <summary>
    /// An already aligned value still gains a full interval: 10:07:00 with one minute gives
    /// 10:08:00.
    /// </summary>
    public static DateTime Ceiling(this DateTime dateTime, TimeSpan interval) => dateTime.AddTicks(interval.Ticks - dateTime.Ticks % interval.Ticks);

    public static DateTime Round(this DateTime dateTime, TimeSpan interval)
    {
      // num is half the interval, rounded up. The return line equals flooring dateTime + num, so
      // halves round up: with one minute, 10:07:30 gives 10:08:00 and 10:07:29 gives 10:07:00.
      var num = interval.Ticks + 1L >> 1;
      return dateTime.AddTicks(num - (dateTime.Ticks + num) % interval.Ticks);
    }

    public static DateTime RoundToSeconds(this DateTime dateTime) => Round(dateTime, TimeSpan.FromSeconds(1));

    public static DateTime RoundToMinutes(this DateTime dateTime) => Round(dateTime, TimeSpan.FromMinutes(1));

    public static DateTime? RoundToMinutes(this DateTime? dateTime) => !dateTime.HasValue ? new DateTime?() : new DateTime?(Round(dateTime.Value, TimeSpan.FromMinutes(1.0)));

    public static DateTime RoundToHours(this DateTime dateTime) => Round(dateTime, TimeSpan.FromHours(1));

    public static DateTime? RoundToHours(this DateTime? dateTime) => !dateTime.HasValue ? new DateTime?() : new DateTime?(Round(dateTime.Value, TimeSpan.FromHours(1)));
    
    public static DateTime CeilingToMinutes(this DateTime dateTime) => Ceiling(dateTime, TimeSpan.FromMinutes(1));

    public static DateTime TzToUtc(this DateTime localTime, string tzName)
    {
      // An unknown zone name throws here, whereas UtcToTz with a name returns the input unchanged.
      DateTimeZone timeZone = NodaTimeHelper.TZ.GetTzOrNull(tzName) ?? throw new InvalidOperationException("Could not find time zone with name " + tzName);
      return TzToUtc(localTime, timeZone);
    }

    public static DateTime TzToUtc(this DateTime localTime, DateTimeZone timeZone)
    {
      ArgumentNullException.ThrowIfNull(timeZone, nameof (timeZone));
      // The unset values stay as they are, as in UtcToTz (shifted, they fall out of DateTime's range).
      if (localTime == DateTime.MaxValue || localTime == DateTime.MinValue)
        return localTime;
      // FromDateTime ignores Kind. AtLeniently moves a time in a skipped hour forward by the gap,
      // and picks the earlier offset for a repeated one.
      return timeZone.AtLeniently(LocalDateTime.FromDateTime(localTime)).ToDateTimeUtc();
    }

    public static DateTime UtcToTz(this DateTime utcTime, DateTimeZone timeZone)
    {
      ArgumentNullException.ThrowIfNull(timeZone, nameof (timeZone));
      if (utcTime == DateTime.MaxValue || utcTime == DateTime.MinValue)
        return utcTime;
      // Relabels the ticks as UTC without shifting, because Instant.FromDateTimeUtc rejects any
      // other Kind.
      if (utcTime.Kind != DateTimeKind.Utc)
        utcTime = new DateTime(utcTime.Ticks, DateTimeKind.Utc);
      // The result has Unspecified kind, so later conversions cannot tell it from a back-office
      // value.
      return Instant.FromDateTimeUtc(utcTime).InZone(timeZone).ToDateTimeUnspecified();
    }
    
    public static DateTime UtcToTz(this DateTime utcTime, string tzName)
    {
      if (utcTime == DateTime.MaxValue || utcTime == DateTime.MinValue)
        return utcTime;
      // An unknown name returns the UTC value unshifted, with its original Kind.
      DateTimeZone dateTimeZone = NodaTimeHelper.TZ.GetTzOrNull(tzName);
      if (dateTimeZone == null)
        return utcTime;
      if (utcTime.Kind != DateTimeKind.Utc)
        utcTime = new DateTime(utcTime.Ticks, DateTimeKind.Utc);
      Instant instant = Instant.FromDateTimeUtc(utcTime);
      DateTimeZone timeZone = dateTimeZone;
      return instant.InZone(timeZone).ToDateTimeUnspecified();
    }
    
    // Contextual culture format
    public static string ToCCShortDateString(this DateTime datetime)
    {
      // A specific culture is built from the context UI culture id on every call; "d" is its short
      // date pattern.
      DateTimeFormatInfo dtfi = CultureInfo.CreateSpecificCulture(I18n.CultureDomainBase.ContextUICultureId).DateTimeFormat;
      return datetime.ToString("d", dtfi);
    }
    public static string ToCCShortTimeString(this DateTime datetime)
    {
      DateTimeFormatInfo dtfi = CultureInfo.CreateSpecificCulture(I18n.CultureDomainBase.ContextUICultureId).DateTimeFormat;
      return datetime.ToString("t", dtfi);
    }
    public static string ToCCGeneralShortString(this DateTime datetime)
    {
      DateTimeFormatInfo dtfi = CultureInfo.CreateSpecificCulture(I18n.CultureDomainBase.ContextUICultureId).DateTimeFormat;
      return datetime.ToString("g", dtfi);
    }

    /// <summary>
    /// The text uses a 24-hour clock in the invariant culture. The "+00" suffix is only appended
    /// text, and the value itself is not converted.
    /// </summary>
    public static string ToDbString(this DateTime datetime, bool forceUtcSuffix=false)
    {
      var result =datetime.ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
      if (forceUtcSuffix)
        result += "+00";
      return result;
    }

    public static string ToDbDateString(this DateTime datetime)
    {
      var result =datetime.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);
      return result;
    }


    /// <summary>Returns the earlier date value of the specified two DateTimes.</summary>
    /// <param name="ts1">A DateTime object to be compared.</param>
    /// <param name="ts2">A DateTime object to be compared.</param>
    /// <returns> A DateTime object from either <paramref name="ts1" /> or <paramref name="ts2" />, whichever is earlier.</returns>
    public static DateTime Min(this DateTime ts1, DateTime ts2) => ts1 < ts2 ? ts1 : ts2;

    /// <summary>Returns the later date value of the specified two DateTimes.</summary>
    /// <param name="ts1">A DateTime object to be compared.</param>
    /// <param name="ts2">A DateTime object to be compared.</param>
    /// <returns> A DateTime object from either <paramref name="ts1" /> or <paramref name="ts2" />, whichever is later.</returns>
    public static DateTime Max(this DateTime ts1, DateTime ts2) => ts1 > ts2 ? ts1 : ts2;
    
    /// <summary>
    /// Keeps the ticks and changes only the label, so no clock shift happens.
    /// </summary>
    public static DateTime SetKind(this DateTime dt, DateTimeKind kind) => dt.Kind == kind ? dt : new DateTime(dt.Ticks, kind);

    /// <summary>
    /// Only the date part is tested, so any time on the first or last representable day counts as
    /// undefined.
    /// </summary>
    public static bool IsDefined(this DateTime value) => value.Date != DateTime.MinValue.Date && value.Date != DateTime.MaxValue.Date;
    
    /// <summary>
    /// Kind and fractions of a second are ignored: 10:00:00.9 and 10:00:00.1 compare equal.
    /// </summary>
    public static bool EqualsUpToSeconds(this DateTime dt1, DateTime dt2) =>
      dt1.Year == dt2.Year
      && dt1.Month == dt2.Month
      && dt1.Day == dt2.Day
      && dt1.Hour == dt2.Hour
      && dt1.Minute == dt2.Minute
      && dt1.Second == dt2.Second;

    /// <summary>
    /// The date and long time in the current culture's general format ("G"), e.g. 5/1/2024 2:05:09 PM.
    /// </summary>
    public static string ToCultureGeneralLongString(this DateTime value) =>
        value.ToString("G", System.Globalization.CultureInfo.CurrentCulture);
  }
}
