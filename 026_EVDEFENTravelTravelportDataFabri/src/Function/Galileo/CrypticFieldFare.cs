// ReSharper disable All
namespace EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Galileo
{
	using System;
	using System.Collections.Generic;
	using System.Linq;

	using EVDEFEN.Travel.DataFabric;
	using EVDEFEN.Travel.DataFabric.Comparer;
	using EVDEFEN.Travel.DataFabric.Gds;

	/// <summary>
	/// A filed fare read from a cryptic answer: the constructor parses its number, segment list,
	/// date and signature, and AddPax fills its passenger list. Equals, GetHashCode and Intersects
	/// compare only the segment numbers and the passengers' cryptic numbers, never Number, Date,
	/// Signature or Command.
	/// </summary>
	public class CrypticFieldFare : IEquatable<CrypticFieldFare>
	{
		public CrypticFieldFare(string ffnumber, string segments, string date, string signature)
		{
			// int.Parse throws a FormatException when ffnumber is not a plain integer.
			Number = int.Parse(ffnumber);
			var segs = new List<int>();
			// Dot-separated parts are single segments or inclusive ranges: "1.3-5" gives [1, 3, 4,
			// 5].
			var segparts = segments.Split('.');
			foreach (var seg in segparts)
			{
				var seginfo = seg.Split('-');
				if (seginfo.Length == 1)
					segs.Add(int.Parse(seginfo[0]));
				else if (seginfo.Length == 2)
				{
					var segstart = int.Parse(seginfo[0]);
					var segend = int.Parse(seginfo[1]);
					// When the range start exceeds its end, as in "5-3", no segment is added and
					// no error is raised.
					for (int n = segstart; n <= segend; n++)
					{
						segs.Add(n);
					}
				}
				else
				{
					// Reached for a part with more than one dash, such as "1-2-3".
					throw new ArgumentException("Cannot parse segments: " + segments, nameof(segments));
				}
			}

			SegmentNumbers = segs.ToArray();

			Date = TravelportDataHelper.GetDate(date);
			Signature = signature;
			// Starts empty; AddPax appends in call order.
			Paxes = new List<CrypticPaxInfo>();
		}

		public int Number { get; set; }
		public int[] SegmentNumbers { get; set; }
		public string[] SegmentFarebasises { get; set; }
		public DateTime? Date { get; set; }
		public string Signature { get; set; }
		public string Command { get; set; }
		public DateTime? LastTicketingDateUtc { get; set; }
		public string LastTicketingDateNote { get; set; }
		public List<CrypticPaxInfo> Paxes { get; set; }

		public bool DetailsAlreadyRead { get; set; }

		public void AddPax(string paxnumber, string lastname, string firstname, string paxtype, string indicator, string ticketNo)
		{
			Paxes.Add(new CrypticPaxInfo(paxnumber, lastname, firstname, null, paxtype, indicator, ticketNo));
		}

		#region Equals

		public bool Equals(CrypticFieldFare other)
		{
			if (other == null) return false;
			if (ReferenceEquals(this, other)) return true;

			// Segment order is ignored: [1, 2] equals [2, 1]. Each side must have the same number
			// of segments and passengers, and every item of this fare must appear somewhere in the
			// other.
			return SegmentNumbers.Length == other.SegmentNumbers.Length
				&& SegmentNumbers.All(x => other.SegmentNumbers.Any(y => x == y))
				&& Paxes.Count == other.Paxes.Count
				&& Paxes.All(x => other.Paxes.Any(y => x.CrypticPaxNumber == y.CrypticPaxNumber));
		}

		public override bool Equals(object obj)
		{
			if (obj == null) return false;
			if (ReferenceEquals(this, obj)) return true;
			// Requires the exact same runtime type, so a subclass instance never equals a base
			// instance.
			if (obj.GetType() != GetType()) return false;

			return Equals((CrypticFieldFare)obj);
		}

		public override int GetHashCode()
		{
			unchecked
			{
				// Only the two counts are hashed, so fares that Equals treats as equal always
				// share a hash. Example: 2 segments and 3 passengers give (2 * 397) ^ 3 = 797.
				return ((SegmentNumbers != null ? SegmentNumbers.Length : 0) * 397) ^ (Paxes != null ? Paxes.Count : 0);
			}
		}

		/// <summary>
		/// Переключение происходит в случае, если только 1 из PAX или 1 из сегментов не совпадают, поэтому метод Intersect, а не Equals.
		/// </summary>
		/// <param name="other">Other.</param>
		public bool Intersects(CrypticFieldFare other)
		{
			if (other == null) return false;
			if (ReferenceEquals(this, other)) return true;

			// One shared segment and one shared passenger are enough: S1.2 with P1 intersects S2.3
			// with P1.2 through segment 2 and passenger 1.
			return SegmentNumbers.Any(x => other.SegmentNumbers.Any(y => x == y))
				&& Paxes.Any(x => other.Paxes.Any(y => x.CrypticPaxNumber == y.CrypticPaxNumber));
		}

		#endregion

		public override string ToString()
		{
			// Produces, for example, "#1: S1.2 FQ 05NOV16" followed by one tab-indented line per
			// passenger, or "No PAXes".
			if (SegmentNumbers?.Length > 0)
			{
				return Paxes?.Count > 0
					? $"#{Number}: S{string.Join(".", SegmentNumbers.Select(x => x.ToString()))} {Command} {Date?.ToString("ddMMMyy", System.Globalization.CultureInfo.InvariantCulture).ToUpperInvariant()}\n\t{string.Join("\r\n\t", Paxes.Select(x => $"P{x.CrypticPaxNumber} {x.LastName}/{x.FirstName} {x.Indicator}"))}"
					: $"#{Number}: S{string.Join(".", SegmentNumbers.Select(x => x.ToString()))} {Command} {Date?.ToString("ddMMMyy", System.Globalization.CultureInfo.InvariantCulture).ToUpperInvariant()}\n\tNo PAXes";
			}
			else
			{
				return $"#{Number}: S {Command} {Date?.ToString("ddMMMyy", System.Globalization.CultureInfo.InvariantCulture).ToUpperInvariant()}";
			}
		}

		public bool HasOneOfPax(string[] paxes, GdsPassenger[] allPaxes)
		{
			foreach (var pax in paxes)
			{
				// Maps the given tattoo to its cryptic number; when no passenger matches,
				// crypticIndex is null and that null is still passed to the comparer.
				var crypticIndex = allPaxes.FirstOrDefault(x => PaxTattoosComparer.Default.Equals(x.PaxIndex, pax))?.PaxIndexCryptic;
				if (Paxes.Any(x => PaxTattoosComparer.Default.Equals(x.CrypticPaxNumber, crypticIndex)))
					return true;
			}

			return false;
		}

		public bool HasOneOfSegment(FlightSegmentDescriptor[] flightSegmentDescriptors, GdsFlightSegment[] allSegments)
		{
			foreach (var descriptor in flightSegmentDescriptors)
			{
				// An unmatched descriptor yields segment 0, which matches only if SegmentNumbers
				// contains 0.
				var segNo = allSegments.FirstOrDefault(s => descriptor.Equals(s))?.SegmentNumber ?? 0;
				if (SegmentNumbers.Any(n => n == segNo))
					return true;
			}

			return false;
		}
	}
}
