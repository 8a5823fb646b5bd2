/*
 * An immutable pair of a UTC event time and error text; Empty uses DateTime.MinValue and an empty
 * string as its placeholder.
 */
using System;

namespace EVDEFEN.Processor.History;

public class ShortError
{
	public static ShortError Empty { get; } = new ShortError(DateTime.MinValue, string.Empty);

	public ShortError(DateTime eventTimeUtc, string error)
	{
		EventTimeUtc = eventTimeUtc;
		Error = error;
	}

	public DateTime EventTimeUtc { get; }
	public string Error { get; }
}
