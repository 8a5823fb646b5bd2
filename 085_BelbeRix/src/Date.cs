/*
 * A calendar date whose year, month and day may each be unknown (null), ordered against other
 * Dates and against DateTime values. Comparisons go part by part from year to day and stop at the
 * first difference. Unknown parts are handled differently against each target, as the comparison
 * methods show. The text form is fixed-width, and JSON output leaves out the computed completeness
 * flag.
 */
using System;
using System.Globalization;
using Newtonsoft.Json;

namespace BelbeRix;

public readonly struct Date : IComparable<Date>, IComparable<DateTime>, IComparable
{
    public int? Year { get; }
    public int? Month { get; }
    public int? Day { get; }

    /// <summary>
    /// A date with any of its parts unknown (null); the parts are kept as given.
    /// </summary>
    public Date(int? year, int? month, int? day)
    {
        Year = year;
        Month = month;
        Day = day;
    }

    public Date(DateTime dateTime)
    {
        Year = dateTime.Year;
        Month = dateTime.Month;
        Day = dateTime.Day;
    }

    public int CompareTo(DateTime other)
    {
        // An unknown part counts as equal to the DateTime's part, so comparison moves on. For
        // example, a known year 2024 with unknown month and day compares as 0 against any DateTime
        // in 2024.
        var result = Year?.CompareTo(other.Year ) ?? 0;
        if (result != 0) return result;
        result = Month?.CompareTo(other.Month) ?? 0;
        return result != 0 ? result : Day?.CompareTo(other.Day) ?? 0;
    }
    
    public int CompareTo(Date other)
    {
        // Nullable.Compare orders null before every value. A Date with an unknown year therefore
        // sorts before any Date with a known year.
        var result = Nullable.Compare(Year, other.Year);
        if (result != 0) return result;
        result = Nullable.Compare(Month, other.Month);
        return result != 0 ? result : Nullable.Compare(Day, other.Day);
    }

    public int CompareTo(object obj)
    {
        // Following the IComparable convention, any Date sorts after null.
        if (obj == null) return 1;
        if(obj is Date otherDate) return CompareTo(otherDate);
        throw new ArgumentException("Object must be of type Date");
    }

    public static bool operator <(Date left, Date right) => left.CompareTo(right) < 0;
    public static bool operator >(Date left, Date right) => left.CompareTo(right) > 0;
    public static bool operator <=(Date left, Date right) => left.CompareTo(right) <= 0;
    public static bool operator >=(Date left, Date right) => left.CompareTo(right) >= 0;
    
    public static bool operator <(Date left, DateTime right) => left.CompareTo(right) < 0;
    public static bool operator >(Date left, DateTime right) => left.CompareTo(right) > 0;
    public static bool operator <=(Date left, DateTime right) => left.CompareTo(right) <= 0;
    public static bool operator >=(Date left, DateTime right) => left.CompareTo(right) >= 0;
    
    /// <summary>
    /// These call CompareTo on the right operand, so each test is mirrored: DateTime &lt; Date
    /// holds when the Date compares greater.
    /// </summary>
    public static bool operator <(DateTime left, Date right) => right.CompareTo(left) > 0;
    public static bool operator >(DateTime left, Date right) => right.CompareTo(left) < 0;
    public static bool operator <=(DateTime left, Date right) => right.CompareTo(left) >= 0;
    public static bool operator >=(DateTime left, Date right) => right.CompareTo(left) <= 0;

    public override string ToString()
    {
        // Missing parts print as question marks of the same width. For example, year 7 with an
        // unknown month and day 3 prints "0007-??-03".
        return $"{Year?.ToString("D4", CultureInfo.InvariantCulture) ?? "????"}" +
               $"-{Month?.ToString("D2") ?? "??"}" +
               $"-{Day?.ToString("D2") ?? "??"}";
    }
    
    [JsonIgnore]
    public bool CompleteDate => Year.HasValue && Month.HasValue && Day.HasValue;

    /// <summary>
    /// Newtonsoft.Json calls a method named ShouldSerialize plus the property name; returning false
    /// keeps CompleteDate out of the output as well.
    /// </summary>
    public bool ShouldSerializeCompleteDate()
    {
        return false;
    }
}
