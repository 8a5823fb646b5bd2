/*
 * Extends a flight segment description with booking details (reservation class, fare basis, meal
 * codes, ticketing deadline, status and baggage) and renders them as a fixed-width text line or a
 * flat dump record. Four constructors fill these values from a GDS segment, from a base descriptor
 * plus explicit values, from another instance, or from JSON. The six-argument NDC overload routes
 * into the JSON one with null details and an unspecified cabin. The copy constructor shares arrays
 * and the baggage object with its source, while Clone gives the copy its own meal, bag-description
 * and baggage objects.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Text;
using BrivoLio;

namespace EVDEFEN.Travel.DataFabric.Gds
{
	/// <summary>
	/// Дополняет <see cref="FlightSegmentDescriptor"/> информацией о типе питания
	/// </summary>
	public class FlightSegmentValuedDescriptor : FlightSegmentDescriptor, ICloneable
	{
		public FlightSegmentValuedDescriptor(GdsFlightSegment flightSegment)
			: base(flightSegment)
		{
			// Only class, meals and segment number come from the GDS segment here, so FareBasis,
			// ticketing, status and baggage stay null until set later.
			ReservationClassCode = flightSegment.ReservationClassCode;
			MealCodes = flightSegment.MealCodes;
			SegmentNumber = flightSegment.SegmentNumber;
		}

		public FlightSegmentValuedDescriptor(FlightSegmentDescriptor flightSegmentDescriptor,
			int segmentNumber,
			string reservationClassCode,
			string fareBasis,
			string[] mealCodes,
			CabinClassEnum cabin,
			DateTime? lastTicketingDate,
			string lastTicketingNote,
			BaggageCondition baggageCondition,
			BagDescription[] bagDescriptions,
			string baggageUrl,
			string statusCode) : base(flightSegmentDescriptor)
		{
			// SegmentNumber and Cabin are assigned after the base copy, so these arguments
			// override whatever the source descriptor held; ProblemBaggage stays null.
			SegmentNumber = segmentNumber;
			Cabin = cabin;
			ReservationClassCode = reservationClassCode;
			FareBasis = fareBasis;
			MealCodes = mealCodes;
			LastTicketingDate = lastTicketingDate;
			LastTicketingNote = lastTicketingNote;
			BagDescriptions = bagDescriptions;
			BaggageUrl = baggageUrl;
			Baggage = baggageCondition;
			StatusCode = statusCode;
		}

		/// <summary>
		/// This is the only constructor that carries ProblemBaggage over.
		/// </summary>
		public FlightSegmentValuedDescriptor(FlightSegmentValuedDescriptor flightSegmentValuedDescriptor)
			: base(flightSegmentValuedDescriptor)
		{
			// Arrays and Baggage are copied by reference, so changing their contents also changes
			// the source; use Clone for independent copies.
			SegmentNumber = flightSegmentValuedDescriptor.SegmentNumber;
			ReservationClassCode = flightSegmentValuedDescriptor.ReservationClassCode;
			FareBasis = flightSegmentValuedDescriptor.FareBasis;
			MealCodes = flightSegmentValuedDescriptor.MealCodes;
			LastTicketingDate = flightSegmentValuedDescriptor.LastTicketingDate;
			LastTicketingNote = flightSegmentValuedDescriptor.LastTicketingNote;
			BagDescriptions = flightSegmentValuedDescriptor.BagDescriptions;
			BaggageUrl = flightSegmentValuedDescriptor.BaggageUrl;
			Baggage = flightSegmentValuedDescriptor.Baggage;
			ProblemBaggage = flightSegmentValuedDescriptor.ProblemBaggage;
			StatusCode = flightSegmentValuedDescriptor.StatusCode;
		}

		[Newtonsoft.Json.JsonConstructor]
		public FlightSegmentValuedDescriptor(int segmentNumber,
			string departureCode,
			string arrivalCode,
			string carrierCode,
			string flightNumber,
			DateTime departureDate,
			int segmentGroup,
			int marriageGroup,
			string reservationClassCode,
			string fareBasis,
			string[] mealCodes,
			CabinClassEnum cabin,
			DateTime? lastTicketingDate,
			string lastTicketingNote,
			BaggageCondition baggageCondition,
			BagDescription[] bagDescriptions,
			string baggageUrl,
			string statusCode,
			string brandCode,
			bool brandCodeMatched = false,
			bool? roundTheWorld = null,
			string flxFareRefKey = null) : base(
				departureCode,
				arrivalCode,
				carrierCode,
				flightNumber,
				departureDate,
				segmentGroup,
				marriageGroup,
				cabin,
				segmentNumber,
				brandCode,
				brandCodeMatched,
				roundTheWorld,
				flxFareRefKey)
		{
			// SegmentNumber is already passed to the base constructor and is set again here.
			SegmentNumber = segmentNumber;
			ReservationClassCode = reservationClassCode;
			FareBasis = fareBasis;
			MealCodes = mealCodes;
			LastTicketingDate = lastTicketingDate;
			LastTicketingNote = lastTicketingNote;
			BagDescriptions = bagDescriptions;
			BaggageUrl = baggageUrl;
			Baggage = baggageCondition;
			StatusCode = statusCode;
		}

		/// <summary>
		/// A flight of an NDC offer (Sabre NDC reshop): its number, airports, marketing carrier,
		/// flight number and departure; it carries no class, fare basis or baggage.
		/// </summary>
		public FlightSegmentValuedDescriptor(int id, string fromApc, string toApc, string marketingCarrier, string flightNumber, DateTime departureDate)
			: this(id, fromApc, toApc, marketingCarrier, flightNumber, departureDate, 0, 0, null, null, null, CabinClassEnum.Unspecified, null, null, null, null, null, null, null)
		{
		}

		public string ReservationClassCode { get; set; }

		public string FareBasis { get; set; }

		/// <summary>
		/// Blank values are returned unchanged; otherwise the text before the first '/' is kept, so
		/// "YLOW/CH" gives "YLOW" and "/CH" gives an empty string.
		/// </summary>
		public string FareBasisMainPart => string.IsNullOrWhiteSpace(FareBasis) ? FareBasis : FareBasis.Split('/')[0];

		/// <summary>
		/// These setters are private, so only the constructors and Clone can change meals and the
		/// ticketing deadline.
		/// </summary>
		public string[] MealCodes { get; private set; }

		public DateTime? LastTicketingDate { get; private set; }

		public string LastTicketingNote { get; private set; }

		public BagDescription[] BagDescriptions { get; set; }

		public string BaggageUrl { get; set; }

		public BaggageCondition Baggage { get; set; }

		public string StatusCode { get; set; }

		public EVDEFEN.Travel.DataFabric.BaggageAllowance ProblemBaggage { get; set; }

		/// <summary>
		/// Pairs this segment's route and Baggage, which may be null, with the passenger type and
		/// indexes of one price quote.
		/// </summary>
		public SegmentBaggageCondition GetBaggageCondition(GdsPQ price) =>
			new SegmentBaggageCondition(price.PaxType, price.PaxIndexes, DepartureCode, ArrivalCode, Baggage);

		/// <summary>
		/// In the short form the two airport codes are joined, so "LED" and "SVO" give "LEDSVO".
		/// </summary>
		public override string ToString(
			bool fullVersion,
			bool showBrandCode = false,
			GdsEnum gds = default,
			bool showProblemBaggage = false,
			bool markMatchedBrands = false,
			int? fareBasisPad = null,
			bool useHtml = false,
			int? maxSegNumber = null)
		{
			if (fullVersion)
			{
				var result = new StringBuilder("#", 70);
				// When segment numbers reach two digits, each number is padded to width 2 ("# 3")
				// so the columns line up; a null maxSegNumber compares false.
				if (maxSegNumber > 9)
					result.AppendFormat("{0,2}", SegmentNumber);
				else
					result.Append(SegmentNumber);
				// Columns are right-aligned at fixed widths: carrier 2, flight number 4, class 1,
				// then departure and arrival at 3 each with no gap between them.
				result.AppendFormat(CultureInfo.InvariantCulture,
					" {0,2} {1,4} {2,1} {3,3}{4,3} ",
					CarrierCode,
					FlightNumber,
					ReservationClassCode,
					DepartureCode,
					ArrivalCode);
				// Produces a two-digit day followed by the upper-cased three-letter month
				// abbreviation.
				result.Append(DepartureDate.ToString("ddMMM", CultureInfo.InvariantCulture).ToUpperInvariant());
				result.AppendFormat(CultureInfo.InvariantCulture, " {0,2} ", StatusCode);
				result.Append(fareBasisPad.HasValue ? FareBasis.PadRight(fareBasisPad.Value) : FareBasis).Append(' ');
				// Marks the column where the baggage text starts. With a boundary of 40, the
				// "Required baggage: " label (18 characters) is indented by 22 spaces so that it
				// ends exactly at column 40.
				var baggateBoundary = result.Length;
				// A missing Baggage prints "no info", which is right-aligned to width 8.
				result.AppendFormat("{0,8}", Baggage?.Value ?? "no info");
				// The brand part appears when there is a brand code or when markMatchedBrands is
				// set, and it prints "none" for a null code. "(probe)" is shown only when
				// markMatchedBrands is set and the brand was not matched.
				if (!string.IsNullOrWhiteSpace(BrandCode) | markMatchedBrands)
				{
					result.AppendFormat(", {0}: {1}", GdsSession.BrandName(gds), BrandCode ?? "none");
					if (BrandCode != null)
					{
						if (BrandCodeMatched) result.Append("(use)");
						else if (markMatchedBrands && BrandCodeProbe) result.Append("(probe)");
					}
				}
				if (Cabin != CabinClassEnum.Unspecified) result.AppendFormat(", Cabin: {0}", Cabin.ToHumanString());
				if (!string.IsNullOrWhiteSpace(EnforcedFarebasis)) result.AppendFormat(", Required farebase: {0}", EnforcedFarebasis);
				if (showProblemBaggage && ProblemBaggage != null)
				{
					const string baggageRequiredMsg = "Required baggage: ";
					result.Append('\n').Append(' ', baggateBoundary - baggageRequiredMsg.Length).AppendFormat("{0}{1}", baggageRequiredMsg, ProblemBaggage);
				}
				var s = result.ToString();
				// Spaces become &nbsp; so that the column padding survives HTML whitespace
				// collapsing; the line break is left as it is.
				if (useHtml) s = s.Replace(" ", "&nbsp;");
				return s;
			}
			else
			{
				return DepartureCode + ArrivalCode;
			}
		}

		/// <summary>
		/// Adds an ordinal FareBasis comparison to the inherited Equals.
		/// </summary>
		public bool StrongEqual(FlightSegmentValuedDescriptor d) => Equals(d) && FareBasis == d?.FareBasis;

		public object Clone()
		{
			// MemberwiseClone copies only references, so the arrays and Baggage are replaced with
			// new instances. ProblemBaggage and the reference members of the base stay shared with
			// the original.
			FlightSegmentValuedDescriptor copy = MemberwiseClone() as FlightSegmentValuedDescriptor;
			copy.MealCodes = MealCodes?.Select(x => x).ToArray();
			copy.BagDescriptions = BagDescriptions?.Select(x => new BagDescription(x)).ToArray();
			copy.Baggage = Baggage == null ? null : new BaggageCondition(Baggage);
			return copy;
		}

		/// <summary>
		/// Unlike FareBasisMainPart, this returns null for blank input and keeps a leading slash:
		/// "/CH" stays "/CH" because only a slash after index 0 cuts the string.
		/// </summary>
		public string GetFareBaseBasis()
		{
			if (string.IsNullOrWhiteSpace(FareBasis)) return null;
			var slash = FareBasis.IndexOf('/');
			return slash > 0 ? FareBasis.Substring(0, slash) : FareBasis;
		}

		/// <summary>
		/// Flat snapshot in which bag descriptions are reduced to a count and the baggage objects
		/// to their string forms.
		/// </summary>
		public readonly record struct ValuedSegmentDump(
			FlightSegmentDescriptor.SegmentDump Segment,
			string ReservationClassCode,
			string FareBasis,
			string FareBasisMainPart,
			string[] MealCodes,
			DateTime? LastTicketingDate,
			string LastTicketingNote,
			string StatusCode,
			int BagDescriptionsCount,
			string BaggageUrl,
			string BaggageValue,
			string ProblemBaggageValue);

		/// <summary>
		/// A null BagDescriptions gives a count of 0. MealCodes is handed over as the same array.
		/// </summary>
		public ValuedSegmentDump ToDump() => new ValuedSegmentDump(
			base.ToDump(),
			ReservationClassCode,
			FareBasis,
			FareBasisMainPart,
			MealCodes,
			LastTicketingDate,
			LastTicketingNote,
			StatusCode,
			BagDescriptions?.Length ?? 0,
			BaggageUrl,
			Baggage?.Value,
			ProblemBaggage?.ToString()
		);


	}
}
