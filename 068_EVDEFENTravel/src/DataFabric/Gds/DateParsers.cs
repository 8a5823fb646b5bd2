/*
 * Converts GDS time strings into a DateTime on baseDate's date. It accepts 12-hour forms ending in
 * A, P, N or M, and 24-hour forms of three or four digits. A blank string returns baseDate
 * unchanged, time included.
 */
using System;
using System.Globalization;

namespace EVDEFEN.Travel.DataFabric.Gds {
	public static class DateParsers {
		public static DateTime ParseTimePart(string time, DateTime baseDate) {
			if(string.IsNullOrWhiteSpace(time))
				return baseDate;
			// A letter counts only after position 0, so a string starting with one goes to the
			// 24-hour branch and fails there. For example, "930A" is padded to "0930A" and gives
			// 09:30.
			if(time.IndexOfAny(['A', 'P', 'N', 'M']) > 0) {
				if(time.Length == 4)
					time = "0" + time;
				if(time.Length != 5)
					throw new ArgumentException($"Cannot parse time part for string '{time}'. Wrong string length.");
				// N and M are mapped onto the A and P designators that "hhmmt" reads. So "1200N"
				// gives 12:00 and "1200M" gives 00:00.
				if(time == "1200N")
					time = "1200P";
				if(time == "1200M")
					time = "1200A";
				if(!DateTime.TryParseExact(time, "hhmmt", CultureInfo.InvariantCulture, DateTimeStyles.None, out var tm))
					throw new ArgumentException($"Cannot parse time part for string '{time}'");
				return baseDate.Date.Add(tm.TimeOfDay);
			} else {
				if(time.Length == 3)
					time = "0" + time;
				if(time.Length != 4)
					throw new ArgumentException($"Cannot parse time part for string '{time}'. Wrong string length.");
				// "2400" returns the next day at 00:00. Three-digit input such as "815" has
				// already been padded to "0815".
				if(time == "2400")
					return baseDate.Date.AddDays(1);
				else {
					if(!DateTime.TryParseExact(time, "HHmm", CultureInfo.InvariantCulture, DateTimeStyles.None, out var tm))
						throw new ArgumentException($"Cannot parse time part for string '{time}'");
					return baseDate.Date.Add(tm.TimeOfDay);
				}
			}
		}
	}
}
