using System.Collections.Generic;
using System.Linq;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Apollo
{
	public partial class CrypticReadFfFunction
	{
		/// <summary>
		/// Reads the filed fares of a "*FF" display: each "FQn - S1-3.5 ddMMMyy SIGN" header starts a
		/// fare, the first ">command" line under it is its pricing command and the " Pn NAME/FIRST"
		/// lines are its passengers. "><" ends the display.
		/// </summary>
		private static CrypticFieldFare[] ParseResponse(string[] lines)
		{
			if (lines == null) return null;

			var result = new List<CrypticFieldFare>();
			CrypticFieldFare fieldFare = null;
			foreach (var line in lines)
			{
				if (line == "><")
					break;

				var match = FirstLineRegex.Match(line);
				if (match.Success)
				{
					fieldFare = new CrypticFieldFare
					{
						Number = int.Parse(match.Groups["ffnumber"].Value),
						SegmentNumbers = ParseSegmentNumbers(match.Groups["segments"].Value),
						Date = TravelportDataHelper.GetDate(match.Groups["date"].Value),
						Signature = match.Groups["signature"].Value,
						Paxes = new List<CrypticPaxInfo>(),
					};
					result.Add(fieldFare);
					continue;
				}

				if (fieldFare == null)
					continue;

				match = CommandLineRegex.Match(line);
				if (match.Success)
				{
					fieldFare.Command ??= match.Groups["command"].Value;
					continue;
				}

				match = PaxLineRegex.Match(line);
				if (match.Success)
					fieldFare.AddPax(match.Groups["paxnumber"].Value, match.Groups["lastname"].Value, match.Groups["firstname"].Value,
						match.Groups["paxtype"].Success ? match.Groups["paxtype"].Value : null,
						match.Groups["ind"].Success ? match.Groups["ind"].Value : null,
						match.Groups["ticket"].Success ? match.Groups["ticket"].Value : null);
			}

			return result.ToArray();
		}

		/// <summary>
		/// "1-3.5" gives 1, 2, 3 and 5: a dot list of single numbers and dash ranges.
		/// </summary>
		private static int[] ParseSegmentNumbers(string segments) =>
			segments.Split('.', System.StringSplitOptions.RemoveEmptyEntries)
				.SelectMany(part =>
				{
					var bounds = part.Split('-');
					var from = int.Parse(bounds[0]);
					var to = bounds.Length > 1 ? int.Parse(bounds[1]) : from;
					return Enumerable.Range(from, System.Math.Max(to - from + 1, 0));
				})
				.ToArray();
	}
}
