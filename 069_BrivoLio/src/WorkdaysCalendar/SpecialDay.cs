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
		// Throws when Day does not exist in the chosen month, for example day 31 in a month of 30
		// days.
		var closestDate = new DateTime(year, month, Day);
		if (closestDate >= date.Date) return closestDate;

		// get next date
		if (Month is not null) {
			closestDate = closestDate.AddYears(1);
		} else {
			closestDate = closestDate.AddMonths(1);
		}

		// When the next occurrence lands in a later year, a one-off date has no future match.
		if (Year is not null && Year.Value != closestDate.Year) return null;
		return closestDate;
	}
}
