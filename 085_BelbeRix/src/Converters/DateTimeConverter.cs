using System.Globalization;
using Newtonsoft.Json.Converters;

namespace BelbeRix.Converters
{
	/// <summary>
	/// Reads and writes DateTime and DateTimeOffset as ISO 8601 text, keeping the DateTimeKind
	/// (round trip) and tolerating trailing white space.
	/// </summary>
	public class DateTimeConverter : IsoDateTimeConverter
	{
		public DateTimeConverter()
		{
			DateTimeStyles = DateTimeStyles.AllowTrailingWhite | DateTimeStyles.RoundtripKind;
			Culture = CultureInfo.InvariantCulture;
		}
	}
}
