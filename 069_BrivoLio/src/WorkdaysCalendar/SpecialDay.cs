using Newtonsoft.Json;

namespace BrivoLio.WorkdaysCalendar; 
/// <summary>
/// A special date that can match every month, every year, or one day only, depending on which of
/// Year and Month are set.
/// </summary>
public class SpecialDay : DayTemplate {
	public SpecialDay(Guid calendarId, int month, int day, string description) : base(calendarId) {
		Month = month;
		Day = day;
		Description = description;
	}

	[JsonConstructor]
	public SpecialDay(Guid calendarId, DateTime date, string description) : base(calendarId) {
		Year = date.Year;
		Month = date.Month;
		Day = date.Day;
		Description = description;
	}

	public int? Year { get; set; }
	public int? Month { get; set; }
	public int Day { get; set; }

	public override bool IsDate(DateTime date) {
		if (Year is not null && Year != date.Year) return false;
		if (Month is not null && Month != date.Month) return false;
		return Day == date.Day;
	}

	/// <summary>
	/// Tells whether this date could still fall after the given moment; repeating dates always can,
	/// and a fixed year with no month stays possible until December.
	/// </summary>
	public override bool CanBeGreaterThan(DateTime datetime) {
		if (Year is not null) {
			if (Year > datetime.Year) return true;
			if (Year < datetime.Year) return false;
			if (Month is not null) {
				if (Month > datetime.Month) return true;
				if (Month < datetime.Month) return false;
				return Day > datetime.Day;
			}

			if (datetime.Month < 12) return true;
			return Day > datetime.Day;
		}

		return true;
	}

	/// <summary>
	/// Returns the first matching date on or after the given day, or null when a fixed year has
	/// already passed.
	/// </summary>
	public override DateTime? GetClosestDate(DateTime date) {
		var year = Year ?? date.Year;
		var month = Month ?? date.Month;
		if (Month is null && Year is not null && Year.Value != date.Year) {
			if (Year.Value < date.Year) return null;
			month = 1;
		}

		// Eight years of steps reach the next 29 February; a day that no month has, such as 30
		// February, matches nothing.
		for (var step = 0; step < 8 * 12; step++) {
			// Months in which Day does not exist, for example day 31 in a month of 30 days, are skipped.
			if (Day <= DateTime.DaysInMonth(year, month)) {
				var closestDate = new DateTime(year, month, Day);
				if (closestDate >= date.Date) return closestDate;
			}

			// get next date
			if (Month is not null) {
				year++;
			} else {
				month++;
				if (month > 12) {
					month = 1;
					year++;
				}
			}

			// When the next occurrence lands in a later year, a one-off date has no future match.
			if (Year is not null && Year.Value != year) return null;
		}
		return null;
	}
}
