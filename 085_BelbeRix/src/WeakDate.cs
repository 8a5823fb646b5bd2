/*
 * Represents a date whose year, month or day may each be unknown, and compares it with DateTime
 * values and with other partial dates. Comparing with a DateTime looks only at the known leading
 * components. Comparing two partial dates orders each component with Nullable.Compare, where an
 * unknown part sorts below any known one. IsValid lists the allowed shapes, and GetDate turns a
 * valid date that has a year into the first or last moment of the range it covers.
 */
using System.Globalization;
using System.Runtime.CompilerServices;
using Newtonsoft.Json;

namespace BelbeRix;

public class WeakDate : IComparable<DateTime>, IComparable<WeakDate>, IComparable
{
    [JsonConstructor]
    public WeakDate(int? year, int? month, int? day)
    {
        Year = year;
        Month = month;
        Day = day;
    }

    public int CompareTo(DateTime other)
    {
        // Comparison stops at the first unknown component, so (2020, null, null) equals any 2020
        // date, and a day is ignored when the year is known but the month is not.
        if (Year != null)
        {
            if (other.Year > Year)
                return -1;

            if (other.Year < Year)
                return 1;

            if (Month == null)
                return 0;
        }

        if (Month != null)
        {
            if (other.Month > Month)
                return -1;

            if (other.Month < Month)
                return 1;

            if (Day == null)
                return 0;
        }

        // A null Day at this point means no component is known; both lifted comparisons are then
        // false, so the result is 0.
        if (other.Day > Day)
            return -1;

        if (other.Day < Day)
            return 1;

        return 0;
    }

    public int CompareTo(WeakDate? other)
    {
        if (ReferenceEquals(this, other))
            return 0;

        if (other is null)
            return 1;

        // Unknown parts compare lower, so (2020, null, null) sorts before (2020, 1, 1), and (null,
        // 5, 1) sorts before (2020, 1, 1).
        int yearCompare = Nullable.Compare(Year, other.Year);
        if (yearCompare != 0)
            return yearCompare;

        int monthCompare = Nullable.Compare(Month, other.Month);
        if (monthCompare != 0)
            return monthCompare;

        return Nullable.Compare(Day, other.Day);
    }

    public int CompareTo(object? obj)
    {
        if (obj is null)
            return 1;

        if (ReferenceEquals(this, obj))
            return 0;

        // Only WeakDate is accepted here; even a DateTime throws, despite the typed DateTime
        // overload.
        if (obj is not WeakDate)
            throw new ArgumentException("Object must be of type WeakDate");

        return CompareTo(obj as WeakDate);
    }

    public static bool operator <(WeakDate left, WeakDate right)
    {
        // Going through the comparer keeps null operands working: null sorts below any instance,
        // and two nulls are equal.
        return WeakDateComparer.Compare(left, right) < 0;
    }

    public static bool operator >(WeakDate left, WeakDate right)
    {
        return WeakDateComparer.Compare(left, right) > 0;
    }

    public static bool operator <=(WeakDate left, WeakDate right)
    {
        return WeakDateComparer.Compare(left, right) <= 0;
    }

    public static bool operator >=(WeakDate left, WeakDate right)
    {
        return WeakDateComparer.Compare(left, right) >= 0;
    }

    public static IComparer<WeakDate> WeakDateComparer { get; } = new YearMonthDayRelationalComparer();

    private sealed class YearMonthDayRelationalComparer : IComparer<WeakDate>
    {
        public int Compare(WeakDate? x, WeakDate? y)
        {
            if (ReferenceEquals(x, y))
                return 0;

            if (y is null)
                return 1;

            if (x is null)
                return -1;

            int compare1 = Nullable.Compare(x.Year, y.Year);
            if (compare1 != 0)
                return compare1;

            int compare2 = Nullable.Compare(x.Month, y.Month);
            if (compare2 != 0)
                return compare2;

            return Nullable.Compare(x.Day, y.Day);
        }
    }

    public int? Year { get; set; }
    public int? Month { get; set; }
    public int? Day { get; set; }

    /// <summary>
    /// Six shapes are allowed; a year with a day but no month, or a month outside 1 to 12, is
    /// invalid. With a known year, the day is checked against the real month length, so 2020-02-29
    /// passes and 2021-02-29 fails; otherwise the limit is 31.
    /// </summary>
    public bool IsValid =>
        (Year.HasValue && Month is > 0 and <= 12 && Day is > 0 && Day <= CultureInfo.InvariantCulture.Calendar.GetDaysInMonth(Year.Value, Month.Value))
        || (Year.HasValue && Month is > 0 and <= 12 && Day is null)
        || (Year.HasValue && Month is null && Day is null)
        || (Year is null && Month is > 0 and <= 12 && Day is > 0 and <= 31)
        || (Year is null && Month is > 0 and <= 12 && Day is null)
        || (Year is null && Month is null && Day is > 0 and <= 31);

    public DateTime? GetDate(bool earliest = true)
    {
        if (!Year.HasValue || !IsValid)
            return null;

        // The latest bound ends at 23:59:59 on the last covered day, e.g. (2021, 2, null) gives
        // 2021-02-28 23:59:59; the DateTimes are created with unspecified kind.
        return earliest ?
            !Month.HasValue ? new DateTime(Year.Value, 1, 1) :
            !Day.HasValue ? new DateTime(Year.Value, Month.Value, 1) :
            new DateTime(Year.Value, Month.Value, Day.Value)
            :
            !Month.HasValue ? new DateTime(Year.Value, 12, 31, 23, 59, 59) :
            !Day.HasValue ? new DateTime(Year.Value, Month.Value, CultureInfo.InvariantCulture.Calendar.GetDaysInMonth(Year.Value, Month.Value), 23, 59, 59) :
            new DateTime(Year.Value, Month.Value, Day.Value, 23, 59, 59);
    }

    public override string ToString()
    {
        // Unknown parts print as asterisks, e.g. "2020-**-**".
        return $"{Year?.ToString("0000") ?? "****"}-{Month?.ToString("00") ?? "**"}-{Day?.ToString("00") ?? "**"}";
    }
}
