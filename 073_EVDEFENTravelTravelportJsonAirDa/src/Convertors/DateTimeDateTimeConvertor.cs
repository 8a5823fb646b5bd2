/*
 * Builds a DateTime from a Kiota Date and a time string parsed as a TimeSpan, so "14:30" adds 14
 * hours 30 minutes and unparsable text throws ApplicationException.
 */
using Microsoft.Kiota.Abstractions;
using Date = Microsoft.Kiota.Abstractions.Date;

namespace EVDEFEN.Travel.TravelportJsonAir.DataFabric.Gds.Convertors;

public static class DateTimeDateTimeConvertor
{
	public static DateTime WithTime(this Date date, string time)
		=> (TimeSpan.TryParse(time, out var timeAsTimespan)
			? date.DateTime + timeAsTimespan
			: throw new ApplicationException($"Cannot parse Time {time}"));
}
