/*
 * Holds one day template per weekday in an array indexed by the numeric DayOfWeek value. Work-day
 * and work-time questions are answered by the template for that day. The public constructor fills
 * all seven slots with templates tied to the calendar's id.
 */
using Newtonsoft.Json;

namespace BrivoLio.WorkdaysCalendar;
public class WeekTemplate {
	[JsonProperty("weekdays")]
	public DayOfWeekTemplate[] Weekdays = new DayOfWeekTemplate[7];

	[JsonConstructor]
	private WeekTemplate() { }
	public WeekTemplate(Calendar calendar) {
		this.CalendarId = calendar.CalendarGuid;
		foreach (DayOfWeek dow in Enum.GetValues(typeof(DayOfWeek))) {
			this.Weekdays[(int)dow] = new DayOfWeekTemplate(this.CalendarId, dow);
		}
	}

	[JsonProperty("calendar")]
	public Guid CalendarId { get; protected set; }

	public DayOfWeekTemplate this[DayOfWeek dow] {
		get { return this.Weekdays[(int)dow]; }
		set {
			// A template for a different weekday throws. Null resets the slot to a new template
			// for that day, so the setter never stores null.
			if (value is not null && value.DayOfWeek != dow) throw new ArgumentException("DayOfWeek is not correct");
			this.Weekdays[(int)dow] = value ?? new DayOfWeekTemplate(this.CalendarId, dow);
		}
	}

	public bool IsWorkDay(DayOfWeek dayOfWeek) {
		return this[dayOfWeek].IsWorkDay;
	}

	public bool IsWorkTime(DayOfWeek dayOfWeek, TimeSpan timeOfDay) {
		return this[dayOfWeek].IsWorkTime(timeOfDay);
	}

	/// <summary>
	/// True when at least one of the seven weekday templates is a work day.
	/// </summary>
	public bool HasWorkDays => this.Weekdays.Any(d => d.IsWorkDay);
}
