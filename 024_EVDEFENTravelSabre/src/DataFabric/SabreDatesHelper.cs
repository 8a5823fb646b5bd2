/*
 * Turns Sabre date and time strings, which often lack a year, into DateTime values. Each public
 * converter parses into a private DateTimeStructure. It fills a missing year from a reference
 * time, then moves the year back or forward until the value falls before or after that reference.
 * It returns SqlDateTime.MinValue when nothing usable comes out. Parsing tries an ISO-like
 * pattern, then two date-only patterns, then general .NET parsing, and reads the time part from
 * compact forms with an optional A, P or N marker. Separate helpers read ticket dates, convert
 * America/Chicago time to UTC, parse a bare time and format compact dates.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data.SqlTypes;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using NodaTimeHelper;
using Serilog;
using BelbeRix;

namespace EVDEFEN.Travel.Sabre.DataFabric
{
	public static partial class SabreDatesHelper
		{
			/// <summary>
			/// Date and time may each be blank; if both are, or nothing usable parses, the result
			/// is SqlDateTime.MinValue rather than an exception. A yearless value takes the
			/// reference year and then goes back until it is no longer a minute or more after
			/// referenceTime, e.g. a December value read against a January reference lands in the
			/// previous year.
			/// </summary>
			public static DateTime ToDateTimeBeforeReference(string date, string time, DateTime referenceTime)
			{
				var parsed = Parse(date, time);
				if (parsed == null || parsed.IsZero)
				{
					return SqlDateTime.MinValue.Value;
				}

				parsed.ShiftEarlierThan(referenceTime);
				return parsed.GetDateTime() ?? SqlDateTime.MinValue.Value;
			}

			/// <summary>
			/// Same as the two-string overload but for one combined string; a year read by the
			/// ISO-like or date-only patterns is kept and not shifted.
			/// </summary>
			public static DateTime ToDateTimeBeforeReference(this string dateTime, DateTime referenceTime)
			{
				var parsed = Parse(dateTime);
				if (parsed == null || parsed.IsZero)
				{
					return SqlDateTime.MinValue.Value;
				}

				parsed.ShiftEarlierThan(referenceTime);
				return parsed.GetDateTime() ?? SqlDateTime.MinValue.Value;
			}

			/// <summary>
			/// Mirror of the before-reference conversion: a yearless value is placed in the
			/// reference year and moved forward a year at a time while it is at least a minute
			/// earlier than referenceTime.
			/// </summary>
			public static DateTime ToDateTimeAfterReference(this string date, string time, DateTime referenceTime)
			{
				var parsed = Parse(date, time);
				if (parsed == null || parsed.IsZero)
				{
					return SqlDateTime.MinValue.Value;
				}

				parsed.ShiftLaterThan(referenceTime);

				return parsed.GetDateTime() ?? SqlDateTime.MinValue.Value;
			}

			public static DateTime ToDateTimeAfterReference(this string dateTime, DateTime? referenceTime)
			{
				var parsed = Parse(dateTime);
				if (parsed == null || parsed.IsZero)
				{
					return SqlDateTime.MinValue.Value;
				}
				// Without a reference nothing fills a missing year, so a yearless value cannot
				// form a DateTime and the method returns SqlDateTime.MinValue.
				if (referenceTime != null)
				{
					parsed.ShiftLaterThan((DateTime) referenceTime);
				}
				return parsed.GetDateTime() ?? SqlDateTime.MinValue.Value;
			}

			/// <summary>
			/// Reads ddMMMyy with invariant culture; blank input gives SqlDateTime.MinValue, while
			/// a parse failure is logged and returns the default DateTime that TryParseExact leaves
			/// in ret.
			/// </summary>
			public static DateTime ToTicketDate(string date)
			{
				if (string.IsNullOrEmpty(date))
				{
					return SqlDateTime.MinValue.Value;
				}

				DateTime ret;
				if (!DateTime.TryParseExact(date, "ddMMMyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out ret))
				{
					Log.ForContext(typeof (SabreDataHelper)).Error("ToTicketDate error for date='{Text}'", date);
				}
				return ret;
			}

        /// <summary>
        /// Converts a Sabre time string (US Central time) to UTC
        /// </summary>
        public static DateTime SabreTimeToUtc(string stringDateTime, int shiftZeroTimeSeconds = 0)
        {
            DateTime dateTime;
            // A string not exactly in yyyy-MM-ddTHH:mm form comes back as default(DateTime) with
            // no conversion.
            if (DateTime.TryParseExact(stringDateTime, "yyyy-MM-ddTHH:mm", CultureInfo.InvariantCulture, DateTimeStyles.None, out dateTime))
            {
                dateTime = dateTime.TzToUtc("America/Chicago");

                // The midnight test runs on the UTC result, so it applies when the converted
                // instant, not the Central input, falls on midnight.
                if (dateTime.TimeOfDay == TimeSpan.Zero && shiftZeroTimeSeconds != 0)
                {
                    // zero time shift
                    dateTime = dateTime.AddSeconds(shiftZeroTimeSeconds);
                }
            }
            return dateTime;
        }

			/// <summary>
			/// Year and seconds are optional, so both yyyy-MM-ddTHH:mm:ss and MM-ddTHH:mm match;
			/// the pattern is unanchored and may match inside a longer string.
			/// </summary>
			[GeneratedRegex("((?<year>\\d{4})-)?(?<month>\\d{2})-(?<day>\\d{2})T(?<hour>\\d{2}):(?<minute>\\d{2})(?::(?<second>\\d{2}))?")]
			private static partial Regex DateRegex();

			[GeneratedRegex("((?<year>\\d{4})-)?(?<month>\\d{2})-(?<day>\\d{2})")]
			private static partial Regex DateOnlyRegex1();

			[GeneratedRegex("(?<day>\\d{2})(?<month>[A-Za-z]{3})(?<year>\\d{2})?")]
			private static partial Regex DateOnlyRegex2();

			private static Regex[] DateOnlyRegexes => _dateOnlyRegexes.Value;

			/// <summary>
			/// Order matters: the numeric MM-dd form is tried before the ddMMM form, and the first
			/// successful match wins.
			/// </summary>
			private static Lazy<Regex[]> _dateOnlyRegexes = new Lazy<Regex[]>([DateOnlyRegex1(), DateOnlyRegex2()]);
			
			/// <summary>
			/// Hour takes one or two digits, so 930 backtracks to 9:30 while 1230 reads as 12:30;
			/// the marker may be A, P or N with an optional M.
			/// </summary>
			[GeneratedRegex("(?<hour>\\d{1,2})(?<minute>\\d{2})(?<am>[APN]M?)?")]
			private static partial Regex TimeShortRegex();

			/// <summary>
			/// Keys are upper case and the dictionary uses the default case-sensitive comparer, so
			/// a lower-case month captured by DateOnlyRegex2 does not resolve here.
			/// </summary>
			private static readonly ReadOnlyDictionary<string, int> MonthShortNames = new(
				new Dictionary<string, int>
				{
					{"JAN", 1},
					{"FEB", 2},
					{"MAR", 3},
					{"APR", 4},
					{"MAY", 5},
					{"JUN", 6},
					{"JUL", 7},
					{"AUG", 8},
					{"SEP", 9},
					{"OCT", 10},
					{"NOV", 11},
					{"DEC", 12},
				});

			/// <summary>
			/// The time string overrides the hour and minute from the date string but leaves any
			/// parsed seconds in place.
			/// </summary>
			private static DateTimeStructure Parse(string date, string time)
			{
				if (string.IsNullOrWhiteSpace(date) && string.IsNullOrWhiteSpace(time))
				{
					return null;
				}

				var parsedDate = Parse(date);
				if (!string.IsNullOrEmpty(time))
				{
					var m = TimeShortRegex().Match(time);
					if (m.Success)
					{
						var hour = int.Parse(m.Groups["hour"].Value);
						var min = int.Parse(m.Groups["minute"].Value);
						if (m.Groups["am"].Success)
						{
							// P adds twelve hours except at 12 (130P gives 13:30, 1200P stays
							// 12:00); 12 with A becomes 0; N or no marker leaves the hour
							// unchanged.
							if (m.Groups["am"].Value.StartsWith("P", StringComparison.Ordinal))
							{
								if (hour != 12)
								{
									hour += 12;
								}
							}
							else if (hour == 12 && m.Groups["am"].Value.StartsWith("A", StringComparison.Ordinal))
							{
								hour = 0;
							}
						}
						// A time with no usable date yields month and day 0, which never forms a
						// valid DateTime, so the public converters return SqlDateTime.MinValue for
						// it.
						if (parsedDate == null) parsedDate = new DateTimeStructure();
						parsedDate.Hour = hour;
						parsedDate.Minute = min;
					}
				}
				return parsedDate;
			}
		
		/// <summary>
		/// Uses the same hour rules as Parse(date, time), so 1130P gives 23:30; text that does not
		/// match returns null.
		/// </summary>
		public static TimeSpan? ParseTime(string time)
		{
			if (string.IsNullOrWhiteSpace(time))
			{
				return null;
			}

			TimeSpan? timeSpan = null;

			var m = TimeShortRegex().Match(time);
			if (m.Success)
			{
				var hour = int.Parse(m.Groups["hour"].Value);
				var min = int.Parse(m.Groups["minute"].Value);
				if (m.Groups["am"].Success)
				{
					if (m.Groups["am"].Value.StartsWith("P", StringComparison.Ordinal))
					{
						if (hour != 12)
						{
							hour += 12;
						}
					}
					else if (hour == 12 && m.Groups["am"].Value.StartsWith("A", StringComparison.Ordinal))
					{
						hour = 0;
					}
				}
				timeSpan = new(hour, min, 0);
			}
			return timeSpan;
		}

		private static DateTimeStructure Parse(string dateTime)
		{
			if (string.IsNullOrWhiteSpace(dateTime))
			{
				return null;
			}
			// A bare 29FEB is returned as a yearless Feb 29 before any pattern runs.
			if ("29FEB".Equals(dateTime, StringComparison.OrdinalIgnoreCase))
			{
				return new DateTimeStructure(0, 2, 29);
			}
			DateTimeStructure ret = null;
			var m = DateRegex().Match(dateTime);
			if (m.Success)
			{
				// An absent year group fails TryParse and leaves year 0, which the structure
				// treats as unknown.
				int.TryParse(m.Groups["year"].Value, out var year);
				var month = int.Parse(m.Groups["month"].Value);
				var day = int.Parse(m.Groups["day"].Value);
				var hour = int.Parse(m.Groups["hour"].Value);
				var min = int.Parse(m.Groups["minute"].Value);
				// Seconds are recorded only when present; otherwise SecondIsCorrect stays false.
				if (m.Groups["second"].Success && int.TryParse(m.Groups["second"].Value, out var second))
				{
					ret = new(year, month, day, hour, min, second);
				}
				else
				{
					ret = new(year, month, day, hour, min);
				}
			}
			else
			{
				m = DateOnlyRegexes.Select(x => x.Match(dateTime)).FirstOrDefault(x => x.Success);
				if (m?.Success ?? false)
				{
					// A two-digit year yy becomes 20yy; a missing year stays 0.
					if (int.TryParse(m.Groups["year"].Value, out var year) && year < 100)
					{
						year += 2000;
					}
					int? month = null;
					if (MonthShortNames.TryGetValue(m.Groups["month"].Value, out var tempMonth))
					{
						month = tempMonth;
					}
					else
					{
						// The numeric MM-dd pattern captures digits, which reach here because the
						// name lookup fails for them.
						if (int.TryParse(m.Groups["month"].Value, out var tempMonth2))
						{
							month = tempMonth2;
						}
					}
					if (month.HasValue && int.TryParse(m.Groups["day"].Value, out var day))
					{
						ret = new(year, month.Value, day);
					}
				}
			}
			if (ret != null)
			{
				return ret;
			}
			// Fallbacks run in this order: culture-sensitive DateTime.TryParse, exact ddMMyy for
			// six-character input, then invariant Convert.ToDateTime. The first two mark the year
			// as unconfirmed so the shift methods may still move it; the last keeps it as given.
			if (DateTime.TryParse(dateTime, out var parsedDateTime))
			{
				ret = new(parsedDateTime, false);
			}
			if (ret != null)
			{
				return ret;
			}
			if (dateTime.Length == 6)
			{
				if (DateTime.TryParseExact(dateTime, "ddMMyy", CultureInfo.InvariantCulture, DateTimeStyles.None, out parsedDateTime))
				{
					ret = new(parsedDateTime, false);
				}
			}
			if (ret != null)
			{
				return ret;
			}
			try
			{
				parsedDateTime = Convert.ToDateTime(dateTime, CultureInfo.InvariantCulture);
				ret = new(parsedDateTime);
			}
			catch (Exception ex)
			{
				// A failure ends in a logged error and null, which the callers turn into
				// SqlDateTime.MinValue.
				Log.ForContext(typeof(SabreDatesHelper)).Error(ex, "Parse error for '{Text}'", dateTime);
			}
			return ret;
		}

		/// <summary>
		/// Produces the upper-case compact form, e.g. the fifth of March gives 05MAR followed by
		/// the two-digit year.
		/// </summary>
		public static string DateToSabreCompactString(this DateTime date)
		{
			return date.ToString("ddMMMyy", CultureInfo.InvariantCulture).ToUpperInvariant();
		}
		
		/// <summary>
		/// Mutable holder for date parts in which Year 0 means no year was read. YearIsCorrect
		/// marks a year the shift methods must not change. SecondIsCorrect separates explicit or
		/// date-only values from an all-zero structure.
		/// </summary>
		private class DateTimeStructure
		{
			public int Year { get; set; }
			public bool YearIsCorrect { get; set; }
			public int Month { get; set; }
			public int Day { get; set; }
			public int Hour { get; set; }
			public int Minute { get; set; }
			public int Second { get; set; }
			public bool SecondIsCorrect { get; set; }
			/// <summary>
			/// The date-only constructor sets SecondIsCorrect, so only a structure with nothing
			/// parsed at all reports zero.
			/// </summary>
			public bool IsZero => this.Year == 0 && !this.YearIsCorrect && this.Month == 0 && this.Day == 0 && this.Hour == 0 && this.Minute == 0 && this.Second == 0 && !this.SecondIsCorrect;

			public DateTimeStructure()
			{
				Year = 0;
				YearIsCorrect = false;
				Month = 0;
				Day = 0;
				Hour = 0;
				Minute = 0;
				Second = 0;
				SecondIsCorrect = false;
			}

			/// <summary>
			/// Years from a parsed DateTime count as confirmed unless the caller passes false.
			/// </summary>
			public DateTimeStructure(DateTime value, bool yearIsCorrect = true)
			{
				Year = value.Year;
				YearIsCorrect = yearIsCorrect;
				Month = value.Month;
				Day = value.Day;
				Hour = value.Hour;
				Minute = value.Minute;
				Second = value.Second;
				SecondIsCorrect = false;
			}

			public DateTimeStructure(int? year, int month, int day, int hour, int minute, int? second = null)
			{
				Year = year ?? 0;
				YearIsCorrect = year is not null and not 0;
				Month = month;
				Day = day;
				Hour = hour;
				Minute = minute;
				Second = second ?? 0;
				SecondIsCorrect = second.HasValue;
			}

			public DateTimeStructure(int? year, int month, int day)
			{
				Year = year ?? 0;
				YearIsCorrect = year is not null and not 0;
				Month = month;
				Day = day;
				Hour = 0;
				Minute = 0;
				Second = 0;
				SecondIsCorrect = true;
			}

			public DateTime? GetDateTime()
			{
				if (this.IsZero)
				{
					return null;
				}
				try
				{
					return new DateTime(Year, Month, Day, Hour, Minute, Second);
				}
				catch (Exception)
				{
					return null;
				}
			}

			/// <summary>
			/// Fills a missing year from referenceTime, then drops one year at a time until the
			/// value is no longer a minute or more after it; a confirmed year stops the loop at
			/// once.
			/// </summary>
			public void ShiftEarlierThan(DateTime referenceTime)
			{
				if (this.Year == 0)
				{
					this.Year = referenceTime.Year;
					this.YearIsCorrect = false;
				}
				// If GetDateTime fails for a date that exists in some year, LaterThan is true, so
				// the year keeps dropping until a valid date is reached.
				while (!this.YearIsCorrect && this.CanBeValid() && this.LaterThan(referenceTime))
				{
					this.DecreaseYear();
				}
			}

			/// <summary>
			/// Checks month, day and time against leap year 2000, so Feb 29 passes. Without this
			/// guard, an impossible date such as day 31 of a 30-day month would make LaterThan or
			/// EarlierThan return true forever, and the shift loops would never end.
			/// </summary>
			private bool CanBeValid()
			{
				try
				{
					_ = new DateTime(2000, Month, Day, Hour, Minute, Second);
					return true;
				}
				catch (Exception)
				{
					return false;
				}
			}

			public void ShiftLaterThan(DateTime referenceTime)
			{
				if (this.Year == 0)
				{
					this.Year = referenceTime.Year;
					this.YearIsCorrect = false;
				}
				while (!this.YearIsCorrect && this.CanBeValid() && this.EarlierThan(referenceTime))
				{
					this.IncreaseYear();
				}
			}

			/// <summary>
			/// An unbuildable date counts as earlier, which keeps ShiftLaterThan stepping past
			/// non-leap years for Feb 29; a value only 30 seconds before the reference does not
			/// count as earlier.
			/// </summary>
			private bool EarlierThan(DateTime referenceTime)
			{
				var date = this.GetDateTime();
				if (date == null)
				{
					return true;
				}
				return referenceTime.Subtract((DateTime)date).TotalMinutes >= 1;
			}

			private bool LaterThan(DateTime referenceTime)
			{
				var date = this.GetDateTime();
				if (date == null)
				{
					return true;
				}
				return ((DateTime)date).Subtract(referenceTime).TotalMinutes >= 1;
			}

			/// <summary>
			/// For Feb 29 the year keeps dropping until it is a leap year, so non-leap years are
			/// skipped within one call.
			/// </summary>
			public void DecreaseYear()
			{
				this.Year--;
				if (this.Day == 29 && this.Month == 2)
				{
					while (!DateTime.IsLeapYear(this.Year))
					{
						this.Year--;
					}
				}
			}

			public void IncreaseYear()
			{
				this.Year++;
				if (this.Day == 29 && this.Month == 2)
				{
					while (!DateTime.IsLeapYear(this.Year))
					{
						this.Year++;
					}
				}
			}
		}
	}
}
