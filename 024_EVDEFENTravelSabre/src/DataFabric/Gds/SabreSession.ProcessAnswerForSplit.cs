using System.Linq;
using System.Text.RegularExpressions;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.sabre;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds
{
	public partial class SabreSession
	{
		/// <summary>
		/// The booking class a divide-party or bargain-finder entry names: its leading letter.
		/// </summary>
		private static readonly Regex ParseResBookDesigCodeRegex = new Regex(@"^\s*(?<code>[A-Z])", RegexOptions.Compiled);

		/// <summary>
		/// Reads the divide-party entries of the first pricing solution: the booked segments they
		/// name must be rebooked into their class for part of the party, so they form part B of a
		/// split (its passenger types are filled in from the prices later). Null when the reply
		/// asks for no division.
		/// </summary>
		public GdsNeedSplit ProcessAnswerForSplit_OTA_AirPriceRS(BrivoLio.DataContext context, GdsBooking book, OTA_AirPriceRS answer)
		{
			var info = answer?.PriceQuote?.MiscInformation?.HeaderInformation?.FirstOrDefault();
			if (info?.DivideParty == null || info.DivideParty.Length == 0)
				return null;

			var segments = book.GetRealFlightSegments(context, false);
			var partB = new System.Collections.Generic.List<GdsSplitSegment>();
			foreach (var divideParty in info.DivideParty)
			{
				// CarrierCode carries the departure airport, as ProcessAnswer_OTA_AirPriceRS reads it.
				var match = ParseResBookDesigCodeRegex.Match(divideParty.ResBookDesigCode ?? string.Empty);
				if (!match.Success) continue;
				var segment = segments.FirstOrDefault(s => s.DepartureCode == divideParty.CarrierCode && s.ArrivalCode == divideParty.ArrivalCode);
				partB.Add(new GdsSplitSegment(segment?.SegmentNumber, divideParty.CarrierCode, divideParty.ArrivalCode, match.Groups["code"].Value));
			}

			return partB.Count == 0 ? null : new GdsNeedSplit(null, null, partB.ToArray(), null);
		}
	}
}
