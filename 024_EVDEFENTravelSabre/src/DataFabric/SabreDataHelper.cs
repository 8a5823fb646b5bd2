/*
 * Converts text fields from reservation and pricing responses into .NET values, and formats dates
 * back into strings. Date and time strings are matched with regexes, given a year that is not in
 * the future when the year is missing, and shifted from the America/Chicago office zone to UTC;
 * GetBookingDateUtc and GetLastUpdateUtc run ToDateTimeInPast first and then SabreTimeToUtc.
 * Baggage, money, fare-qualifier and tattoo strings are normalized to single forms. The two
 * PrepareTattoosGroupsByBrand overloads turn segment tattoos and brand data into numbered runs of
 * consecutive tattoos, with a separate out value for a brand that applies to all segments. The
 * only shared state is the set of regex fields, each built on first use under one lock.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using NodaTime;
using Serilog;
using EVDEFEN.Guard;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using static EVDEFEN.Travel.DataFabric.Gds.CommandParserBase;
using EVDEFEN.Travel.Sabre.DataFabric.Gds;
using EVDEFEN.Travel.Sabre.DataFabric.Gds.Function;
using webservices.sabre;
using TimeSpan = System.TimeSpan;

namespace EVDEFEN.Travel.Sabre.DataFabric
{
    /// <summary>
    /// Its only mutable static state is the set of regex fields below, each filled once under
    /// RegexLock and then only read.
    /// </summary>
    public static class SabreDataHelper
    {
        /// <summary>
        /// В качестве разделителя используется интровский символ <see cref="char"/> '¤' из-за блокировок LockUp, во всех наших протоколах обменса используется только аски-сиволы и проблем с этим не будет.
        /// </summary>
        public const char ChangeKeyChar = '¤';
        /// <summary>
        /// One lock guards the creation of every cached regex in this class, including the baggage
        /// ones; it is taken only while a regex field is still null.
        /// </summary>
        private static readonly object RegexLock = new object();

        /// <summary>
        /// volatile so that a thread reading the field outside the lock sees either null or a fully
        /// built Regex, which the double-checked pattern in DateRegex relies on.
        /// </summary>
        private static volatile Regex _dateRegex;

        /// <summary>
        /// Matches "[yyyy-]MM-ddTHH:mm[:ss]" anywhere in the text, e.g. "05-10T14:30" (no year, no
        /// seconds) or a full "YYYY-MM-DDTHH:MM:SS"; the second null check inside the lock stops
        /// two racing threads from both building it.
        /// </summary>
        private static Regex DateRegex
        {
            get
            {
                if (_dateRegex is not null) return _dateRegex;
                lock (RegexLock)
                {
                    if (_dateRegex is not null) return _dateRegex;
                    _dateRegex = new Regex(@"((?<year>\d{4})-){0,1}(?<month>\d{2})-(?<day>\d{2})T(?<hour>\d{2}):(?<minute>\d{2})(?::(?<second>\d{2})){0,1}", RegexOptions.Compiled);

                }

                return _dateRegex;
            }
        }

        private static volatile Regex _dateShortRegex;

        /// <summary>
        /// Matches "[yyyy-]MM-dd"; because this is a prefix of the DateRegex pattern it also
        /// matches full date-time strings, where it reads the same year, month and day again.
        /// </summary>
        private static Regex DateShortRegex
        {
            get
            {
                if (_dateShortRegex is not null) return _dateShortRegex;
                lock (RegexLock)
                {
                    if (_dateShortRegex is not null) return _dateShortRegex;
                    _dateShortRegex =
                        new Regex(@"((?<year>\d{4})-)?(?<month>\d{2})-(?<day>\d{2})", RegexOptions.Compiled);
                }

                return _dateShortRegex;
            }
        }

        private static volatile Regex _dateShort2Regex;

        /// <summary>
        /// Matches two day digits, a three-letter month name and a two-digit year followed by a
        /// hyphen, e.g. "10MAY24-".
        /// </summary>
        private static Regex DateShort2Regex
        {
            get
            {
                if (_dateShort2Regex is not null) return _dateShort2Regex;
                lock (RegexLock)
                {
                    if (_dateShort2Regex is not null) return _dateShort2Regex;
                    _dateShort2Regex = new Regex(@"(?<day>\d{2})(?<month>[A-Za-z]{3})(?<year>\d{2})-", RegexOptions.Compiled);
                }

                return _dateShort2Regex;
            }
        }

        private static volatile Regex _dateShort3Regex;

        /// <summary>
        /// Same shape as DateShort2Regex without the trailing hyphen, so it also finds that text
        /// inside longer strings.
        /// </summary>
        private static Regex DateShort3Regex
        {
            get
            {
                if (_dateShort3Regex is not null) return _dateShort3Regex;
                lock (RegexLock)
                {
                    if (_dateShort3Regex is not null) return _dateShort3Regex;
                    _dateShort3Regex = new Regex(@"(?<day>\d{2})(?<month>[A-Za-z]{3})(?<year>\d{2})", RegexOptions.Compiled);
                }

                return _dateShort3Regex;
            }
        }

        private static volatile Regex _elapsedTimeRegex;

        /// <summary>
        /// Matches "HH.mm" with two digits on each side, e.g. "02.35"; read by
        /// ElapsedTimeToMinutes.
        /// </summary>
        private static Regex ElapsedTimeRegex
        {
            get
            {
                if (_elapsedTimeRegex is not null) return _elapsedTimeRegex;
                lock (RegexLock)
                {
                    if (_elapsedTimeRegex is not null) return _elapsedTimeRegex;
                    _elapsedTimeRegex = new Regex(@"(?<hour>\d{2})\.(?<minute>\d{2})", RegexOptions.Compiled);
                }

                return _elapsedTimeRegex;
            }
        }

        private static volatile Regex _timeRegex;

        /// <summary>
        /// Matches "HH:mm:ss" with exactly two digits each; read by ToTimeSpan.
        /// </summary>
        private static Regex TimeRegex
        {
            get
            {
                if (_timeRegex is not null) return _timeRegex;
                lock (RegexLock)
                {
                    if (_timeRegex is not null) return _timeRegex;
                    _timeRegex = new Regex(@"(?<hour>\d{2}):(?<minute>\d{2}):(?<second>\d{2})", RegexOptions.Compiled);
                }

                return _timeRegex;
            }
        }

        private static volatile Regex _timeShortRegex;

        /// <summary>
        /// Matches one or two hour digits, two minute digits and an optional A, P or N with an
        /// optional M, e.g. "930A" or "1415".
        /// </summary>
        private static Regex TimeShortRegex
        {
            get
            {
                if (_timeShortRegex is not null) return _timeShortRegex;
                lock (RegexLock)
                {
                    if (_timeShortRegex is not null) return _timeShortRegex;
                    _timeShortRegex = new Regex(@"(?<hour>\d{1,2})(?<minute>\d{2})(?<am>[APN]M?)?", RegexOptions.Compiled);
                }

                return _timeShortRegex;
            }
        }

        private static volatile Regex _nameNumberRegex;

        /// <summary>
        /// Matches the first "digits.digits" pair in the text; read by NormalizePaxTattoo.
        /// </summary>
        private static Regex NameNumberRegex
        {
            get
            {
                if (_nameNumberRegex is not null) return _nameNumberRegex;
                lock (RegexLock)
                {
                    if (_nameNumberRegex is not null) return _nameNumberRegex;
                    _nameNumberRegex = new Regex(@"(?<part1>\d+)\.(?<part2>\d+)", RegexOptions.IgnoreCase | RegexOptions.Compiled | RegexOptions.CultureInvariant);
                }

                return _nameNumberRegex;
            }
        }

        /// <summary>
        /// Parses a date or date-time string and, when the string has no year, picks the latest
        /// year that does not put the date after UnitTestHelpers.UtcNow. Null or empty input gives
        /// SqlDateTime.MinValue, the earliest SQL Server datetime.
        /// </summary>
        public static DateTime ToDateTimeInPast(string time)
        {
            if (string.IsNullOrEmpty(time))
                return SqlDateTime.MinValue.Value;
            // These defaults are the SqlDateTime minimum date and survive only when neither regex
            // matches.
            var year = 1753;
            var month = 1;
            var day = 1;
            var hour = 0;
            var minute = 0;
            var second = 0;
            
            var truncatedYear = false;
            var m = DateRegex.Match(time);
            if (m.Success)
            {
                // When the year group is absent TryParse fails and sets year to 0, so the current
                // year is assigned here; truncatedYear later pulls the result back into the past.
                if (!int.TryParse(m.Groups["year"].Value, out year))
                {
                    year = UnitTestHelpers.UtcNow.Year;
                    truncatedYear = true;
                }

                month = int.Parse(m.Groups["month"].Value);
                day = int.Parse(m.Groups["day"].Value);
                hour = int.Parse(m.Groups["hour"].Value);
                minute = int.Parse(m.Groups["minute"].Value);
                // Seconds are optional; a failed TryParse leaves second at 0.
                int.TryParse(m.Groups["second"].Value, out second);
                if (second == 0 && hour == 0 && minute == 0) second = 1; // В запросном формате 00:00:00 используется для указания отсутствия времени.
            }

            // Runs even after a DateRegex hit: it reads year, month and day again from the same
            // date part and keeps hour, minute and second from above. A date-only string such as
            // "05-10" keeps 00:00:00, because the second=1 rule applies only inside the DateRegex
            // branch.
            m = DateShortRegex.Match(time);
            if (m.Success)
            {
                if (!int.TryParse(m.Groups["year"].Value, out year))
                {
                    year = UnitTestHelpers.UtcNow.Year;
                    truncatedYear = true;
                }

                month = int.Parse(m.Groups["month"].Value);
                day = int.Parse(m.Groups["day"].Value);
            }

            // For 29 February the year is moved forward to the next leap year so the constructor
            // below succeeds; with a truncated year the loop at the end then walks it back.
            if (day == 29 && month == 2)
            {
                while (!DateTime.IsLeapYear(year)) year++;
            }

            // Up to four attempts, each stepping the year back by one when the DateTime
            // constructor rejects the values; if all four fail, i ends at 0 and dateTime stays
            // DateTime.MinValue.
            var i = 5;
            var dateTime = DateTime.MinValue;
            while (--i > 0)
            {
                try
                {
                    dateTime = new DateTime(year, month, day, hour, minute, second);
                }
                catch (ArgumentOutOfRangeException)
                {
                    year--;
                    continue;
                }

                break;
            }

            // i is 0 only when every attempt threw; a success on the fourth try leaves i at 1.
            if (i <= 0) Log.ForContext(typeof(SabreDataHelper)).Error("ToDateTime error for '{Text}'", time);

            // Example with current year N: "12-25T10:00" read earlier in the year first gives
            // N-12-25, which is after today, so one pass yields (N-1)-12-25. Years without 29
            // February are skipped by continue, which leaves dateTime unchanged, so the loop keeps
            // going.
            while (truncatedYear && dateTime.Date > UnitTestHelpers.UtcNow.Date)
            {
                year--;
                if (day == 29 && month == 2 && !DateTime.IsLeapYear(year)) continue;
                dateTime = new DateTime(year, month, day, hour, minute, second);
            }
            return dateTime;
        }

        /// <summary>
        /// Reads the first "HH:mm:ss" in the text, e.g. "14:05:30" becomes 14h 5m 30s. Empty input
        /// returns zero without logging; unmatched input is logged and also returns zero.
        /// </summary>
        public static TimeSpan ToTimeSpan(string time)
        {
            if (string.IsNullOrEmpty(time))
                return TimeSpan.Zero;

            var m = TimeRegex.Match(time);
            if (m.Success)
            {
                var hour = int.Parse(m.Groups["hour"].Value);
                var minute = int.Parse(m.Groups["minute"].Value);
                var second = int.Parse(m.Groups["second"].Value);
                return new TimeSpan(hour, minute, second);
            }

            Log.ForContext(typeof(SabreDataHelper)).Error("ToTimeSpan error for '{Text}'", time);
            return TimeSpan.Zero;
        }

        /// <summary>
        /// Looked up through NodaTimeHelper.TZ on every access; throws InvalidOperationException
        /// instead of returning null if the zone cannot be loaded.
        /// </summary>
        public static DateTimeZone SabreOfficeTimeZone => NodaTimeHelper.TZ.GetTzOrNull("America/Chicago")
            ?? throw new InvalidOperationException("Could not load time zone America/Chicago");

        /// <summary>
        /// Current wall-clock time in the office zone, as given by CurrentTZTime on that zone.
        /// </summary>
        public static DateTime SabreNow()
        {
            return SabreOfficeTimeZone.CurrentTZTime();
        }

        /// <summary>
        /// Treats sabreTime as America/Chicago local time. AtLeniently shifts a time that falls in
        /// a daylight-saving gap forward and maps an ambiguous time to its earlier instant, so such
        /// times do not throw.
        /// </summary>
        public static DateTime SabreTimeToUtc(DateTime sabreTime)
        {
            var utcAt = SabreOfficeTimeZone.AtLeniently(LocalDateTime.FromDateTime(sabreTime)).ToDateTimeUtc();
            // A result of exactly midnight UTC is moved forward by one second, which follows the
            // rule in ToDateTimeInPast that 00:00:00 stands for no time.
            if (utcAt.TimeOfDay == TimeSpan.Zero)
                return utcAt.AddSeconds(1);
            return utcAt;
        }

        /// <summary>
        /// Converts "HH.mm" to total minutes, e.g. "02.35" gives 2*60+35 = 155. Empty input and
        /// input with no match both return -1, and only the second is logged.
        /// </summary>
        public static int ElapsedTimeToMinutes(string time)
        {
            if (string.IsNullOrEmpty(time))
                return -1;

            var m = ElapsedTimeRegex.Match(time);
            if (m.Success)
            {
                var hour = int.Parse(m.Groups["hour"].Value);
                var minute = int.Parse(m.Groups["minute"].Value);
                return hour * 60 + minute;
            }

            Log.ForContext(typeof(SabreDataHelper)).Error("ElapsedTimeToMinutes error for '{Text}'", time);
            return -1;
        }

        /// <summary>
        /// Only the exact string "Y" is true; "y", "N", empty and null are all false.
        /// </summary>
        public static bool ToBool(string s)
        {
            return s == "Y";
        }

        /// <summary>
        /// Returns the text before the first '*', e.g. "AB*123" gives "AB". The result is null when
        /// there is no '*' or when '*' is the first character, so an empty prefix is never
        /// returned.
        /// </summary>
        public static string? GetSupplierRefPrefix(string? id)
        {
            if (id is null) return null;
            var index = id.IndexOf('*');
            if (index <= 0) return null;
            return id.Substring(0, index);
        }

        /// <summary>
        /// Returns the text after the first '*', e.g. "AB*123" and "*123" both give "123"; without
        /// a '*' the whole id comes back. It splits at the same character as GetSupplierRefPrefix.
        /// </summary>
        [return: NotNullIfNotNull(nameof(id))]
        public static string? GetSupplierRefId(string? id)
        {
            if (id is null) return null;
            var index = id.IndexOf('*');
            if (index == -1) return id;
            return id.Substring(index + 1);
        }

        /// <summary>
        /// Date only: four-digit year, month and day joined by hyphens, with the time part dropped.
        /// </summary>
        internal static string DateToSabreString(DateTime date)
        {
            return date.ToString("yyyy-MM-dd");
        }

        /// <summary>
        /// Date and time with a literal 'T' separator and seconds, the shape that DateRegex reads
        /// back.
        /// </summary>
        internal static string DateTimeToSabreString(DateTime date)
        {
            return date.ToString("yyyy-MM-ddTHH:mm:ss");
        }

        /// <summary>
        /// Month and day only, the short shape DateShortRegex accepts without a year, so
        /// ToDateTimeInPast has to supply the year when reading it back.
        /// </summary>
        internal static string DateToSabreShortString(DateTime date)
        {
            return date.ToString("MM-dd");
        }

        /// <summary>
        /// Returns the origin location code of the first segment of the first reservation item that
        /// has flight segments. It is null when the response, itinerary, itinerary info or item
        /// list is missing, or when no item has segments.
        /// </summary>
        public static string? CalculateDeparture(TravelItineraryReadRS travelItineraryRead)
        {
            string? from = null;
            if (travelItineraryRead?.TravelItinerary is not null && travelItineraryRead.TravelItinerary.ItineraryInfo is not null &&
                travelItineraryRead.TravelItinerary.ItineraryInfo.ReservationItems is not null)
            {
                var iItems = travelItineraryRead.TravelItinerary.ItineraryInfo.ReservationItems;
                from = iItems.Where(i => i.FlightSegment is not null).Select(i => i.FlightSegment.First().OriginLocation.LocationCode).FirstOrDefault();
            }

            return from;
        }

        /// <summary>
        /// Reads ItineraryRef.Source.CreateDateTime as office-local time, with the year filled in
        /// if it is absent, and converts it to UTC; an empty value becomes SqlDateTime.MinValue
        /// before conversion.
        /// </summary>
        public static DateTime GetBookingDateUtc(TravelItineraryReadRSTravelItinerary itinerary)
        {
            return SabreTimeToUtc(ToDateTimeInPast(itinerary.ItineraryRef.Source.CreateDateTime));
        }

        /// <summary>
        /// Same conversion as GetBookingDateUtc, applied to LastUpdateDateTime.
        /// </summary>
        public static DateTime GetLastUpdateUtc(TravelItineraryReadRSTravelItinerary itinerary)
        {
            return SabreTimeToUtc(ToDateTimeInPast(itinerary.ItineraryRef.Source.LastUpdateDateTime));
        }

        /// <summary>
        /// Compares two codes as integers, so "007" and "7" are equal. If either code is not an
        /// integer the result is false, even for two identical strings such as "AB".
        /// </summary>
        public static bool EqualsStringNumber(string code1, string code2)
        {
            var i1 = 0;
            var i2 = 0;
            return int.TryParse(code1, out i1) && int.TryParse(code2, out i2) && i1 == i2;
        }

        /// <summary>
        /// Parses with NumberStyles.Any under CultureDomain.USACultureInfo, so signs, parentheses
        /// and group separators are accepted; with ',' as group separator and '.' as decimal point,
        /// "1,234.50" gives 1234.50. Blank or unparsable text gives null, not zero.
        /// </summary>
        public static decimal? ToMoney(string amount)
        {
            decimal? result = null;
            if (!string.IsNullOrWhiteSpace(amount) && decimal.TryParse(amount, NumberStyles.Any, CultureDomain.USACultureInfo, out var money))
                result = money;

            return result;
        }

        /// <summary>
        /// Culture for the decimal parse in NextTattoo, so '.' is read as the decimal point
        /// whatever the thread culture is.
        /// </summary>
        private static readonly IFormatProvider EnUs = CultureInfo.GetCultureInfo("en-US");

        /// <summary>
        /// The baggage patterns are unanchored: IsMatch succeeds when digits followed by K occur
        /// anywhere in the text.
        /// </summary>
        private static volatile Regex _baggageKg;

        private static Regex BaggageKg
        {
            get
            {
                if (_baggageKg is not null) return _baggageKg;
                lock (RegexLock)
                {
                    if (_baggageKg is not null) return _baggageKg;
                    _baggageKg = new Regex(@"\d+K", RegexOptions.Multiline | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.CultureInvariant);
                }

                return _baggageKg;
            }
        }

        /// <summary>
        /// Matches "KG" followed by digits, e.g. "KG20".
        /// </summary>
        private static volatile Regex _baggageKg2;

        private static Regex BaggageKg2
        {
            get
            {
                if (_baggageKg2 is not null) return _baggageKg2;
                lock (RegexLock)
                {
                    if (_baggageKg2 is not null) return _baggageKg2;
                    _baggageKg2 = new Regex(@"KG\d+", RegexOptions.Multiline | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.CultureInvariant);
                }

                return _baggageKg2;
            }
        }

        /// <summary>
        /// Matches digits followed by L, e.g. "44L".
        /// </summary>
        private static volatile Regex _baggagePound;

        private static Regex BaggagePound
        {
            get
            {
                if (_baggagePound is not null) return _baggagePound;
                lock (RegexLock)
                {
                    if (_baggagePound is not null) return _baggagePound;
                    _baggagePound = new Regex(@"\d+L", RegexOptions.Multiline | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.CultureInvariant);
                }

                return _baggagePound;
            }
        }

        /// <summary>
        /// Matches "LB" followed by digits, e.g. "LB44".
        /// </summary>
        private static volatile Regex _baggagePound2;

        private static Regex BaggagePound2
        {
            get
            {
                if (_baggagePound2 is not null) return _baggagePound2;
                lock (RegexLock)
                {
                    if (_baggagePound2 is not null) return _baggagePound2;
                    _baggagePound2 = new Regex(@"LB\d+", RegexOptions.Multiline | RegexOptions.Compiled | RegexOptions.Singleline | RegexOptions.CultureInvariant);
                }

                return _baggagePound2;
            }
        }

        /// <summary>
        /// Rewrites an allowance into one of three forms: pieces "nPC", kilograms "nK" or pounds
        /// "nL", with leading zeros dropped by int.Parse. Blank input is returned as it is. Text
        /// that no check recognises is logged at Fatal level and returned unchanged.
        /// </summary>
        public static string? CreateBaggageText(string? baggageAllowance)
        {
            if (string.IsNullOrWhiteSpace(baggageAllowance)) return baggageAllowance;
            // Checks run in this order and the first hit wins: "PC2" gives "2PC" here, and "2P"
            // and "2PC" below also give "2PC".
            if (baggageAllowance!.StartsWith("PC", StringComparison.Ordinal))
            {
                var piece = int.Parse(baggageAllowance.Substring(2));
                return $"{piece}PC";
            }

            if (baggageAllowance.EndsWith("P", StringComparison.Ordinal))
            {
                var piece = int.Parse(baggageAllowance.Substring(0, baggageAllowance.Length - 1));
                return $"{piece}PC";
            }

            if (baggageAllowance.EndsWith("PC", StringComparison.Ordinal))
            {
                var piece = int.Parse(baggageAllowance.Substring(0, baggageAllowance.Length - 2));
                return $"{piece}PC";
            }

            // These no-allowance codes map to "0PC"; "L" alone is caught here because the pound
            // checks need at least one digit.
            if (baggageAllowance.Equals("NONIL", StringComparison.Ordinal) || baggageAllowance.Equals("NIL", StringComparison.Ordinal) ||
                baggageAllowance.Equals("NI", StringComparison.Ordinal) || baggageAllowance.Equals("L", StringComparison.Ordinal))
            {
                return "0PC";
            }

            // "20K" and "020K" both give "20K"; the number is everything before the last
            // character.
            if (BaggageKg.IsMatch(baggageAllowance))
            {
                var kilo = int.Parse(baggageAllowance.Substring(0, baggageAllowance.Length - 1));
                return $"{kilo}K";
            }

            // "KG20" gives "20K"; the number is everything after the first two characters.
            if (BaggageKg2.IsMatch(baggageAllowance))
            {
                var kilo = int.Parse(baggageAllowance.Substring(2));
                return $"{kilo}K";
            }

            // "44L" gives "44L"; pounds keep the L suffix.
            if (BaggagePound.IsMatch(baggageAllowance))
            {
                var pound = int.Parse(baggageAllowance.Substring(0, baggageAllowance.Length - 1));
                return $"{pound}L";
            }

            // "LB44" gives "44L".
            if (BaggagePound2.IsMatch(baggageAllowance))
            {
                var pound = int.Parse(baggageAllowance.Substring(2));
                return $"{pound}L";
            }

            Log.ForContext(typeof(SabreDataHelper)).Fatal("Cannot CreateBaggageText for {Text}", baggageAllowance);
            return baggageAllowance;
        }

        /// <summary>
        /// Полный список
        /// <list type="bullet">
        /// <item>C 
        /// <term>Desc</term>
        /// <description>Commission Amount.</description> 
        /// </item>
        /// <item>Y 
        /// <term>Desc</term>
        /// <description>
        /// Pricing information can either be location/currency specific (Y).
        /// Close with MIX Pricing Information</description> 
        /// </item>
        /// <item>W 
        /// <term>Desc</term>
        /// <description>
        /// Pricing information can either be location/currency specific (W).
        /// Close with MIX Pricing Information</description> 
        /// </item>
        /// <item>P 
        /// <term>Desc</term>
        /// <description>PUB Fare coded fare basis.</description> 
        /// </item>
        /// <item>F 
        /// <term>Desc</term>
        /// <description>Negotiated fare coded fare basis (F).</description> 
        /// </item>
        /// <item>N 
        /// <term>Desc</term>
        /// <description>NUC Fare amount.</description> 
        /// </item>
        /// <item>X 
        /// <term>Desc</term>
        /// <description>XT-Reissue fee.</description> 
        /// </item>
        /// <item>J 
        /// <term>Desc</term>
        /// <description>Junior Fare (J).</description> 
        /// </item>
        /// <item>I 
        /// <term>Desc</term>
        /// <description>Infant Fare (I).</description> 
        /// </item>
        /// <item>PU 
        /// <term>Desc</term>
        /// <description>Public Fare (PU).</description> 
        /// </item>
        /// <item>EB 
        /// <term>Desc</term>
        /// <description>LOCxSUP specific currency and fare (EB).</description> 
        /// </item>
        /// <item>BE 
        /// <term>Desc</term>
        /// <description>LOCxSUP specific currency (BE).</description> 
        /// </item>
        /// <item>R 
        /// <term>Desc</term>
        /// <description>
        /// GDS/User Defined Fares (R).
        /// Follow with LOC, and additional data fields, CRS/CARRIER</description> 
        /// </item>
        /// <item>TR 
        /// <term>Desc</term>
        /// <description>Service Fee Amount (TR).</description> 
        /// </item>
        /// <item>TP 
        /// <term>Desc</term>
        /// <description>Percentage Service Fee (TP).</description> 
        /// </item>
        /// <item>E/A/+
        /// <term>Desc</term>
        /// <description>Supplier Commission/Absolute/Plus Markup</description> 
        /// </item>
        /// <item>AF
        /// <term>Desc</term>
        /// <description>Fare Family (AF)</description> 
        /// </item>
        /// <item>[DIGITS]
        /// <term>Desc</term>
        /// <description>Service Fee (no fee descriptor entered).Six Digit Number</description> 
        /// </item>
        /// <item>BT 
        /// <term>Desc</term>
        /// <description>Backup Vendor (BT).</description> 
        /// </item>
        /// </list>
        /// </summary>
        public static FareQualifierEnum ParseFareQualifier(string value)
        {
            // Blank input is Unknown, the same result as the explicit "N" case.
            if (string.IsNullOrWhiteSpace(value))
                return FareQualifierEnum.Unknown;
            
            // Matching ignores case: "pu" and "PU" both map to Tariff.
            switch (value.ToUpperInvariant())
            {
                case "P":
                case "F":
                case "R":
                case "PU":
                    return FareQualifierEnum.Tariff;
                case "IT": // International Tariff
                case "Y":
                    return FareQualifierEnum.Sita;
                case "BT":
                case "W":
                    return FareQualifierEnum.Arc;
                case "N":
                    return FareQualifierEnum.Unknown;
            }

            // Every other non-blank code, such as "C", "EB" or a digit string, is treated as
            // user-defined.
            return FareQualifierEnum.UserDefined;
        }

        /// <summary>
        /// An integer "5" becomes "6". A dotted value "1.1" is parsed as a decimal with en-US and
        /// gives "2.1", so only the part before the point advances. Anything else returns null.
        /// </summary>
        public static string? NextTattoo(string tattoo)
        {
            if (int.TryParse(tattoo, out var tInt))
                return (tInt + 1).ToString();

            // AllowDecimalPoint alone rejects signs, spaces and group separators.
            if (decimal.TryParse(tattoo, NumberStyles.AllowDecimalPoint, EnUs, out var tDecimal))
                return (tDecimal + decimal.One).ToString(CultureInfo.InvariantCulture);
            return null;
        }

        /// <summary>
        /// A run of consecutive segment tattoos from Start to End, both inclusive, that share one
        /// brand and, in the pricing overload, one enforced fare basis. Rph is its 1-based position
        /// in the returned array.
        /// </summary>
        public class TattoosGroup
        {
            public int Rph;
            public int Start;
            public int End;
            public string? Brand;
            public string? Farebasis;

            /// <summary>
            /// An End below Start is first raised to Start, which changes the object itself; a
            /// group with only Start set therefore covers that single tattoo.
            /// </summary>
            public bool Contains(int i)
            {
                if (End < Start) End = Start;
                return i >= Start && i <= End;
            }
        }

        /// <summary>
        /// One brand entry: "CODE" (all segments) or "CODE/S1-3/5" (the listed segment numbers and
        /// ranges; the "S" is optional).
        /// </summary>
        private static CodeOnSegments ParseCodeOnSegments(string entry)
        {
            // Example: "YB/S1-3/5" gives code "YB" with numbers [1,2,3,5], and "YB" alone gives no
            // numbers. Parts that do not parse are ignored, and a reversed range such as "3-1"
            // adds nothing. Duplicates are removed and the numbers sorted.
            var parts = entry.Split('/', StringSplitOptions.RemoveEmptyEntries);
            var numbers = new List<int>();
            foreach (var part in parts.Skip(1))
            {
                var range = part.TrimStart('S', 's').Split('-');
                if (range.Length == 2 && int.TryParse(range[0], out var from) && int.TryParse(range[1], out var to))
                    for (var n = from; n <= to; n++) numbers.Add(n);
                else if (int.TryParse(range[0], out var single))
                    numbers.Add(single);
            }
            // If the entry splits into nothing, as "/" does, the whole entry becomes the code.
            return new CodeOnSegments(parts.Length > 0 ? parts[0] : entry, numbers.Distinct().OrderBy(x => x).ToArray());
        }

        /// <summary>
        /// Groups the given tattoos into runs of consecutive numbers and tags each run with a
        /// segment-specific brand. brandString is split on spaces and commas, and each entry is
        /// parsed by ParseCodeOnSegments.
        /// </summary>
        public static TattoosGroup[]? PrepareTattoosGroupsByBrand(int[] tattoos, string? brandString, out string? brandForAllSegments)
        {
            CodeOnSegments[] brands = string.IsNullOrWhiteSpace(brandString)
                ? Array.Empty<CodeOnSegments>()
                : brandString.Split(new[] { ' ', ',' }, StringSplitOptions.RemoveEmptyEntries).Select(ParseCodeOnSegments).ToArray();
            // Entries without segment numbers are joined with commas into brandForAllSegments,
            // which is null if there are none. It is set before the tattoos check, so it is
            // assigned even when null is returned.
            brandForAllSegments = brands.Any(x => x.SegmentNumbers.Length == 0) ? string.Join(",", brands.Where(x => x.SegmentNumbers.Length == 0).Select(x => x.Code)) : null;
            // Only the segment-specific brands are kept for the loop below.
            brands = brands.Where(x => x.SegmentNumbers.Length > 0).ToArray();
            if (tattoos is null || tattoos.Length == 0) return null;
            var list = new List<TattoosGroup>();
            var max = tattoos.Max();
            var min = tattoos.Min();
            TattoosGroup? ggroup = null;
            // Walks every number from min to max, and a number missing from tattoos closes the
            // current group. Example: tattoos [1,2,3,5] with brandString "YB/S2 FL" give
            // brandForAllSegments "FL" and groups 1–3 (Brand YB, Rph 1) and 5–5 (no brand, Rph 2).
            // Duplicate tattoos collapse because each number is visited once.
            for (var i = min; i <= max; i++)
            {
                if (tattoos.All(x => x != i))
                {
                    ggroup = null;
                    continue;
                }

                if (ggroup is null)
                {
                    ggroup = new TattoosGroup{ Start = i};
                    list.Add(ggroup);
                }

                ggroup.End = i;

                // A group is not split when brands differ inside it; the brand of the last
                // matching tattoo in the run is the one kept.
                var brand = brands.FirstOrDefault(x => x.SegmentNumbers.Contains(i));
                if (brand is not null)
                {
                    ggroup.Brand = brand.Code;
                }
            }

            // Rph numbers follow group order, starting at 1.
            for (var index = 0; index < list.Count; index++)
            {
                list[index].Rph = index+1;
            }

            return list.ToArray();
        }

        /// <summary>
        /// Builds groups from the pricing's segment descriptors instead of from a brand string, or
        /// returns null when no grouping is needed.
        /// </summary>
        public static TattoosGroup[]? PrepareTattoosGroupsByBrand(IGdsPricing pricing, GdsFlightSegment[] flightSegments, 
            out string? brandForAllSegments, bool ignoreEnforcedFarebasis = false)
        {
            brandForAllSegments = pricing.BrandCode;
            // Null is returned, with brandForAllSegments left as pricing.BrandCode, when the
            // segment and descriptor counts match and either the pricing has a brand for all
            // segments or no descriptor has its own brand or, unless ignored, an enforced fare
            // basis.
            if (flightSegments.Length == pricing.FlightSegmentDescriptors.Length && 
                (!string.IsNullOrWhiteSpace(brandForAllSegments) ||
                 pricing.FlightSegmentDescriptors.All(x => string.IsNullOrWhiteSpace(x.PricingBrandCode) && 
                                                           (ignoreEnforcedFarebasis || string.IsNullOrWhiteSpace(x.EnforcedFarebasis))))) 
                return null;
            // From here on brands are carried by each group, so the all-segments value is cleared.
            brandForAllSegments = null;
            var list = new List<TattoosGroup>();
            TattoosGroup? ggroup = null;
            foreach (var fsd in pricing.FlightSegmentDescriptors)
            {
                // Tattoo of the segment the descriptor refers to; a null tattoo is treated as 0.
                var i = int.Parse(fsd.GetTattoo(flightSegments) ?? "0");
                // A descriptor without its own brand falls back to the pricing-wide brand.
                var brand = fsd.PricingBrandCode ?? pricing.BrandCode;
                // && binds tighter than ||, so a new group starts when the brand changes, or when
                // the fare basis changes and is not ignored.
                if (ggroup?.Brand != brand || 
                    !ignoreEnforcedFarebasis && ggroup?.Farebasis != fsd.EnforcedFarebasis) 
                    ggroup = null;
                // A gap in tattoo numbers also starts a new group, and descriptors are taken in
                // their given order without sorting. Example: tattoos 1, 2 and 4 with brands A, A
                // and B give groups 1–2 A and 4–4 B; the same tattoos with one brand give 1–2 and
                // 4–4.
                if (ggroup is not null && ggroup.End + 1 != i)
                    ggroup = null;
                if (ggroup is null)
                {
                    // Farebasis stays null when it is ignored, so the comparison above never
                    // splits on it.
                    ggroup = new TattoosGroup
                        { Start = i, Brand = brand, Farebasis = ignoreEnforcedFarebasis ? null : fsd.EnforcedFarebasis };
                    list.Add(ggroup);
                }

                ggroup.End = i;

            }

            // Rph numbers follow group order, starting at 1.
            for (var index = 0; index < list.Count; index++)
            {
                list[index].Rph = index+1;
            }

            return list.ToArray();
        }

        /// <summary>
        /// Приводим к ascii виду '.' а не 'ï¾®', а так же к формату '1.1'
        /// </summary>
        [return: NotNullIfNotNull(nameof(tattoo))]
        public static string? NormalizePaxTattoo(this string? tattoo)
        {
            // Whitespace-only input also returns null.
            if (string.IsNullOrWhiteSpace(tattoo)) return null;
            // Takes the first digits-dot-digits pair anywhere in the text and drops leading zeros,
            // e.g. "01.02" gives "1.2", and text around the pair is discarded. Text with no such
            // pair is returned unchanged.
            var match = NameNumberRegex.Match(tattoo);
            if (!match.Success) return tattoo;
            int.TryParse(match.Groups["part1"].Value, out var part1);
            int.TryParse(match.Groups["part2"].Value, out var part2);
            return $"{part1}.{part2}";
        }

        /// <summary>
        /// Приводим к виду int
        /// </summary>
        [return: NotNullIfNotNull(nameof(tattoo))]
        public static string? NormalizeSegmentTattoo(this string? tattoo)
        {
            // "007" gives "7" and "12" stays "12". Text that is not an integer is returned as it
            // is, and blank input gives null.
            if (string.IsNullOrWhiteSpace(tattoo)) return null;
            if (int.TryParse(tattoo, out var ta))
                return ta.ToString();
            return tattoo;
        }

        /// <summary>
        /// Parses only the exact "yyyy-MM-ddTHH:mm" form, with no seconds and the invariant
        /// culture, as America/Chicago local time and converts it to UTC with TzToUtc. If parsing
        /// fails, the out value is DateTime.MinValue and it is returned without conversion.
        /// </summary>
        public static DateTime SabreTimeToUtc(string stringDateTime, int shiftZeroTimeSeconds = 0)
        {
            if (DateTime.TryParseExact(stringDateTime, "yyyy-MM-ddTHH:mm", CultureInfo.InvariantCulture,
                DateTimeStyles.None, out var dateTime))
            {
                dateTime = dateTime.TzToUtc("America/Chicago");
                // Unlike the DateTime overload, a UTC midnight result moves only by the caller's
                // shiftZeroTimeSeconds; with the default of 0 it stays at midnight.
                if (dateTime.TimeOfDay == TimeSpan.Zero && shiftZeroTimeSeconds != 0)
                {
                    dateTime = dateTime.AddSeconds(shiftZeroTimeSeconds);
                }
            }

            return dateTime;
        }
    }
}
