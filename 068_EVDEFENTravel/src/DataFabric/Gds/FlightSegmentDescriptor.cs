/*
 * Describes one flight segment: its airports, carrier, flight number, departure time, grouping
 * numbers, cabin and brand-code pricing state. It is built from a GdsFlightSegment, deserialized
 * from JSON, or copied from another descriptor. Equality against this and several other segment
 * types compares airports, carrier, flight number and only the day and month of departure;
 * Equals(object) picks the typed overload. The class also formats itself as text, finds a matching
 * segment's tattoo, resolves departure and arrival places, and caches a UTC departure time once it
 * has been resolved.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Serilog;
using BrivoLio;
using BrivoLio.Json;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Comparer;

namespace EVDEFEN.Travel.DataFabric.Gds
{
    public class FlightSegmentDescriptor : IEquatable<FlightSegmentDescriptor>, ICloneable
    {
	    /// <summary>
	    /// Sentinel brand code; the BrandCode setter does not log changes to or from this value.
	    /// </summary>
	    public const string DebugBrandCodeEmptyValue = "-SYSNOVALUE-";

	    /// <summary>
	    /// A null segment gives null codes, DateTime.MinValue, -1 for the group and segment numbers
	    /// and an Unspecified cabin; brand fields stay at their defaults.
	    /// </summary>
	    public FlightSegmentDescriptor(GdsFlightSegment flightSegment)
        {
            DepartureCode = flightSegment?.DepartureCode;
            ArrivalCode = flightSegment?.ArrivalCode;
            CarrierCode = flightSegment?.MarketingCarrierCode;
            FlightNumber = flightSegment?.FlightNumber;
            DepartureDateTime = flightSegment?.DepartureDateTime ?? DateTime.MinValue;
            SegmentGroup = flightSegment?.SegmentGroup ?? -1;
            MarriageGroup = flightSegment?.MarriageGroup ?? -1;
			SegmentNumber = flightSegment?.SegmentNumber ?? -1;
			Cabin = flightSegment?.CabinClass ?? CabinClassEnum.Unspecified;
		}

		/// <summary>
		/// Used by Newtonsoft deserialization: departureDate fills DepartureDateTime, which is
		/// serialized as "DepartureDate". EnforcedFarebasis and BrandCodeProbe are not set here.
		/// </summary>
		[JsonConstructor]
		public FlightSegmentDescriptor(string departureCode, string arrivalCode, string carrierCode,
			string flightNumber, DateTime departureDate, int segmentGroup, int marriageGroup, CabinClassEnum cabin,
			int segmentNumber, string brandCode, bool brandCodeMatched, bool? roundTheWorld = null, string flxFareRefKey = null)
		{
			DepartureCode = departureCode;
			ArrivalCode = arrivalCode;
			CarrierCode = carrierCode;
			FlightNumber = flightNumber;
			DepartureDateTime = departureDate;
			SegmentGroup = segmentGroup;
			MarriageGroup = marriageGroup;
			Cabin = cabin;
			SegmentNumber = segmentNumber;
			BrandCode = brandCode;
			BrandCodeMatched = brandCodeMatched;
			RoundTheWorld = roundTheWorld;
			FlxFareRefKey = flxFareRefKey;
		}

		/// <summary>
		/// Copies every stored value except BrandCodeProbe and the cached UTC time, so the copy
		/// resolves UTC again on first request. BrandCode goes through its setter, but the field is
		/// still null, so nothing is logged.
		/// </summary>
		public FlightSegmentDescriptor(FlightSegmentDescriptor flightSegmentDescriptor)
		{
			DepartureCode = flightSegmentDescriptor.DepartureCode;
			ArrivalCode = flightSegmentDescriptor.ArrivalCode;
			CarrierCode = flightSegmentDescriptor.CarrierCode;
			FlightNumber = flightSegmentDescriptor.FlightNumber;
			DepartureDateTime = flightSegmentDescriptor.DepartureDateTime;
			SegmentGroup = flightSegmentDescriptor.SegmentGroup;
			MarriageGroup = flightSegmentDescriptor.MarriageGroup;
			Cabin = flightSegmentDescriptor.Cabin;
			BrandCode = flightSegmentDescriptor.BrandCode;
			BrandCodeMatched = flightSegmentDescriptor.BrandCodeMatched;
			SegmentNumber = flightSegmentDescriptor.SegmentNumber;
			EnforcedFarebasis = flightSegmentDescriptor.EnforcedFarebasis;
			RoundTheWorld = flightSegmentDescriptor.RoundTheWorld;
			FlxFareRefKey = flightSegmentDescriptor.FlxFareRefKey;
		}

		public string DepartureCode { get; }
		public string ArrivalCode { get; set; }
		public string CarrierCode { get; set; }
		public string FlightNumber { get; set; }
		/// <summary>
		/// Calendar date only, time stripped; not serialized because DepartureDateTime already
		/// carries it.
		/// </summary>
		[JsonIgnore]
		[System.Text.Json.Serialization.JsonIgnore]
		public DateTime DepartureDate => DepartureDateTime.Date;
		/// <summary>
		/// Both Newtonsoft and System.Text.Json write this under "DepartureDate", matching the JSON
		/// constructor's parameter name.
		/// </summary>
		[JsonProperty("DepartureDate")]
		[System.Text.Json.Serialization.JsonPropertyName("DepartureDate")]
		public DateTime DepartureDateTime { get; set; }

		/// <summary>
		/// Get-only, so these two groups can only be set through a constructor.
		/// </summary>
		public int SegmentGroup { get; }
		public int MarriageGroup { get; }
		public CabinClassEnum Cabin { get; set; }
		private string _brandCode;
		public string BrandCode
		{
			get => _brandCode;
			set
			{
				try
				{
					// Logs only when a non-null value is replaced by a different one and neither
					// side is the sentinel. Null to "Y1" and "Y1" to the sentinel are silent; "Y1"
					// to "Y2" is logged with the call stack.
					if (_brandCode != null && _brandCode != value && value != DebugBrandCodeEmptyValue && _brandCode != DebugBrandCodeEmptyValue)
					{
						string callStack = DiagnosticHelper.GetCallStack();
						Log.ForContext<FlightSegmentDescriptor>().Debug(
							"BrandCode is changing value from {BrandCode} to {BrandTier}. Stack:\n{Stack}",
							_brandCode,
							value,
							callStack);
					}
				}
				catch (Exception e)
				{
					Log.ForContext<FlightSegmentDescriptor>().Error(e, "BrandCode_set: {Value}", value);
				}
				finally
				{
					// Runs even if collecting the stack or logging fails, so the new value is
					// always stored.
					_brandCode = value;
				}
			}
		}
		public bool BrandCodeMatched { get; set; }
		public string FlxFareRefKey { get; set; }

		/// <summary>
		/// Filled by GetDepartureDateTimeUtc the first time it resolves a value; reused after that.
		/// </summary>
		private DateTime? _departureDateTimeUtc;
		public bool? RoundTheWorld { get; set; }
		public bool BrandCodeProbe { get; set; }
		public int SegmentNumber { get; set; }
		public string EnforcedFarebasis { get; set; }
		[JsonIgnore]
		public string PricingBrandCode => BrandCodeMatched || BrandCodeProbe ? BrandCode : null;
		[JsonIgnore]
		public bool IsOpen
		{
            // An open segment is marked by the literal flight number "OPEN".
            get => FlightNumber == "OPEN";
            set
            {
                // Setting false clears the flight number only when it is currently "OPEN"; a real
                // flight number is kept.
                if (value)
                    FlightNumber = "OPEN";
                else if (FlightNumber == "OPEN")
                    FlightNumber = null;
            }
        }

        /// <summary>
        /// Year and time of day are ignored: 05MAR2023 10:00 and 05MAR2024 22:00 count as the same
        /// departure. Flight numbers go through FlightNumberComparer rather than plain string
        /// equality.
        /// </summary>
        public bool Equals(GdsSegmentRebook other)
        {
	        if (other == null)
		        return false;
	        return
		        string.Equals(DepartureCode, other.DepartureCode) &&
		        string.Equals(ArrivalCode, other.ArrivalCode) &&
		        string.Equals(CarrierCode, other.MarketingCarrierCode) &&
		        FlightNumberComparer.Default.Equals(FlightNumber, other.FlightNumber) &&
		        DepartureDate.Day == other.DepartureTime.Day &&
		        DepartureDate.Month == other.DepartureTime.Month;
        }
		public bool Equals(GdsFlightSegment other)
		{
			if (other == null)
				return false;
			return
				string.Equals(DepartureCode, other.DepartureCode) &&
				string.Equals(ArrivalCode, other.ArrivalCode) &&
				string.Equals(CarrierCode, other.MarketingCarrierCode) &&
				FlightNumberComparer.Default.Equals(FlightNumber, other.FlightNumber) &&
				DepartureDate.Day == other.DepartureDateTime.Day &&
				DepartureDate.Month == other.DepartureDateTime.Month;
		}

		public bool Equals(IFlightSegment other)
		{
			if (other == null)
				return false;
			return
				string.Equals(DepartureCode, other.DepartureCode) &&
				string.Equals(ArrivalCode, other.ArrivalCode) &&
				string.Equals(CarrierCode, other.MarketingCarrierCode) &&
				FlightNumberComparer.Default.Equals(FlightNumber, other.FlightNumber) &&
				DepartureDate.Day == other.DepartureDateTime.Day &&
				DepartureDate.Month == other.DepartureDateTime.Month;
		}

		public bool Equals(FlightSegmentDescriptor other)
		{
			return Equals(other, false);
		}
		/// <summary>
		/// With exceptFlightNumber set, two segments on the same route, carrier, day and month are
		/// equal whatever their flight numbers.
		/// </summary>
		public bool Equals(FlightSegmentDescriptor other, bool exceptFlightNumber)
		{
			if (other == null)
				return false;
			return
				string.Equals(DepartureCode, other.DepartureCode) &&
				string.Equals(ArrivalCode, other.ArrivalCode) &&
				string.Equals(CarrierCode, other.CarrierCode) &&
				(exceptFlightNumber || FlightNumberComparer.Default.Equals(FlightNumber, other.FlightNumber)) &&
				DepartureDate.Day == other.DepartureDate.Day &&
				DepartureDate.Month == other.DepartureDate.Month;
		}

		/// <summary>
		/// A coupon with no departure date never matches.
		/// </summary>
		public bool Equals(GdsTicketCoupon other)
		{
			if (other == null)
				return false;
			return
				string.Equals(DepartureCode, other.DepartureCode) &&
				string.Equals(ArrivalCode, other.ArrivalCode) &&
				string.Equals(CarrierCode, other.CarrierCode) &&
				FlightNumberComparer.Default.Equals(FlightNumber, other.FlightNo) &&
				other.DepartureDateTime.HasValue &&
				DepartureDate.Day == other.DepartureDateTime.Value.Day &&
				DepartureDate.Month == other.DepartureDateTime.Value.Month;
		}

		public bool Equals(GdsTinyFlightSegment other)
		{
			if (other == null)
				return false;
			return
				string.Equals(DepartureCode, other.DepartureCode) &&
				string.Equals(ArrivalCode, other.ArrivalCode) &&
				string.Equals(CarrierCode, other.MarketingCarrierCode) &&
				FlightNumberComparer.Default.Equals(FlightNumber, other.FlightNumber) &&
				DepartureDate.Day == other.DepartureDateTime.Day &&
				DepartureDate.Month == other.DepartureDateTime.Month;
		}

		/// <summary>
		/// Tries the known segment types in turn and calls the matching typed overload; any other
		/// type is unequal.
		/// </summary>
		public override bool Equals(object obj)
	    {
		    if (obj == null)
			    return false;
		    if (ReferenceEquals(this, obj))
			    return true;

		    if (obj is GdsFlightSegment fs)
			    return Equals(fs);

		    if (obj is FlightSegmentDescriptor fsd)
			    return Equals(fsd);

		    if (obj is GdsSegmentRebook rebook)
			    return Equals(rebook);

		    if (obj is GdsTicketCoupon coupon)
			    return Equals(coupon);

		    if (obj is GdsTinyFlightSegment shortSegment)
			    return Equals(shortSegment);

		    return false;
	    }

	    public override int GetHashCode()
        {
            // Unchecked lets the multiply-by-397 chain wrap on overflow instead of throwing.
            unchecked
            {
                var hashCode = (DepartureCode != null ? DepartureCode.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (ArrivalCode != null ? ArrivalCode.GetHashCode() : 0);
                hashCode = (hashCode*397) ^ (CarrierCode != null ? CarrierCode.GetHashCode() : 0);
				// The flight number is trimmed and left-padded to four digits before hashing, so "
				// 12" and "0012" both hash as "0012".
				hashCode = (hashCode * 397) ^ (FlightNumber != null ? FlightNumber.Trim().PadLeft(4, '0').GetHashCode() : 0);
                hashCode = (hashCode*397) ^ DepartureDate.GetHashCode();
                return hashCode;
            }
        }

        public override string ToString()
        {
	        return ToString(true);
        }

        /// <summary>
        /// Shallow memberwise copy; unlike the copy constructor it keeps BrandCodeProbe and the
        /// cached UTC time, and it bypasses the BrandCode setter.
        /// </summary>
        public object Clone()
        {
	        return MemberwiseClone();
        }

        public virtual string ToString(bool fullVersion, bool showBrandCode = false, GdsEnum gds = default, bool showProblemBaggage = false, bool markMatchedBrands = false, int? pad = null, bool useHtml = false, int? maxSegNumber = null)
        {
	        var flightNum = FlightNumber ?? "----";
	        // Dates in year 2000 or earlier, such as the MinValue default, print as five blanks
	        // (or five &nbsp; in HTML) to keep the column width; 2024-03-05 prints as "05MAR".
	        string departureDate = DepartureDate.Year > 2000 ? DepartureDate.ToString("ddMMM", CultureInfo.InvariantCulture).ToUpperInvariant() : useHtml ? "&nbsp;&nbsp;&nbsp;&nbsp;&nbsp;" : "     ";
	        // Short form is just the two airport codes, for example "FRAJFK".
	        if (!fullVersion)
                return DepartureCode + ArrivalCode;

            // Full form, for example "FRAJFK LH 400 05MAR": the flight number is right-aligned to
            // four characters. The brand part appears when showBrandCode is set and either
            // markMatchedBrands is set or a pricing brand exists, printing "none" when there is no
            // pricing brand.
            return
	            $"{DepartureCode}{ArrivalCode} " +
				$"{CarrierCode}{(useHtml ? flightNum.PadLeft(4).Replace(" ","&nbsp;") : flightNum.PadLeft(4))} " +
				$"{departureDate}" +
				$"{(showBrandCode && (markMatchedBrands || !string.IsNullOrWhiteSpace(PricingBrandCode)) ? $" {GdsSession.BrandName(gds)}: {PricingBrandCode ?? "none"}{(markMatchedBrands && BrandCodeMatched ? "(assured)" : null)}{(markMatchedBrands && BrandCodeProbe ? "(probe)" : null)}" : null)}" +
				$"{(Cabin == CabinClassEnum.Unspecified ? null : " " + Cabin.ToHumanString())}" +
	            $"{(string.IsNullOrWhiteSpace(EnforcedFarebasis) ? null : " Required farebasis:" + EnforcedFarebasis)}";
        }

		/// <summary>
		/// First looks for a segment with the same airports, carrier and day-and-month date; if
		/// none is found, it retries without the carrier. Flight numbers are never compared. It
		/// returns null when the array is null or nothing matches.
		/// </summary>
		public string GetTattoo(GdsFlightSegment[] flightSegments)
		{
			return flightSegments?.FirstOrDefault(seg =>
					seg.DepartureCode == DepartureCode &&
					seg.ArrivalCode == ArrivalCode &&
					DateTimeHelper.EqualDateWithoutYear(seg.DepartureDateTime, DepartureDate) &&
					seg.MarketingCarrierCode == CarrierCode)
				?.Tattoo ?? flightSegments?.FirstOrDefault(seg =>
					seg.DepartureCode == DepartureCode &&
					seg.ArrivalCode == ArrivalCode &&
					DateTimeHelper.EqualDateWithoutYear(seg.DepartureDateTime, DepartureDate))
				?.Tattoo;
		}

        /// <summary>
        /// A blank code returns null without any lookup; otherwise ChooseAirPlace picks one of the
        /// places found for the code.
        /// </summary>
        public Place GetDeparturePlace(DataContext context)
        {
            if (string.IsNullOrWhiteSpace(DepartureCode))
                return null;

            var places = Place.FindOrCreatePlacesByIataCode(DepartureCode, context, true);
            return Place.ChooseAirPlace(places, DepartureCode);
        }

        /// <summary>
        /// Same as GetDeparturePlace, but the lookup is awaited and can be cancelled through ct.
        /// </summary>
        public async Task<Place> GetDeparturePlaceAsync(DataContext context, CancellationToken ct)
        {
	        if (string.IsNullOrWhiteSpace(DepartureCode))
		        return null;

	        var places = await Place.FindOrCreatePlacesByIataCodeAsync(DepartureCode, context, true, ct).ConfigureAwait(false);
	        return Place.ChooseAirPlace(places, DepartureCode);
        }

        public Place GetArrivalPlace(DataContext context)
        {
            if (string.IsNullOrWhiteSpace(ArrivalCode))
                return null;

            var places = Place.FindOrCreatePlacesByIataCode(ArrivalCode, context, true);
            return Place.ChooseAirPlace(places, ArrivalCode);
        }

        public async Task<Place> GetArrivalPlaceAsync(DataContext context, CancellationToken ct)
        {
	        if (string.IsNullOrWhiteSpace(ArrivalCode))
		        return null;

	        var places = await Place.FindOrCreatePlacesByIataCodeAsync(ArrivalCode, context, true, ct).ConfigureAwait(false);
	        return Place.ChooseAirPlace(places, ArrivalCode);
        }

        /// <summary>
        /// Prefers the UTC time of an equal segment from allSegments, matched on airports, carrier,
        /// flight number and day and month. Without a match, it converts the local
        /// DepartureDateTime through the departure place.
        /// </summary>
        public DateTime GetDepartureDateTimeUtc(DataContext context, IEnumerable<GdsFlightSegment> allSegments)
        {
	        if (!_departureDateTimeUtc.HasValue)
	        {
				var segment = allSegments?.FirstOrDefault(Equals);
		        if (segment != null)
		        {
					_departureDateTimeUtc = segment.GetDepartureDateTimeUtc(context);
				}
				else
					_departureDateTimeUtc = GetDeparturePlace(context)?.LocalTimeToUtc(context, DepartureDateTime);
	        }
	        // When neither source yields a value, nothing is cached, so the next call tries again,
	        // and MaxValue is returned meanwhile.
	        return _departureDateTimeUtc ?? DateTime.MaxValue;
        }

        /// <summary>
        /// Snapshot of the current state, including the derived PricingBrandCode and IsOpen values.
        /// </summary>
        public SegmentDump ToDump()
	        => new SegmentDump(DepartureCode, ArrivalCode, CarrierCode, FlightNumber, DepartureDateTime, SegmentGroup, MarriageGroup, SegmentNumber,
		        Cabin, BrandCode, BrandCodeMatched, BrandCodeProbe, PricingBrandCode, FlxFareRefKey, RoundTheWorld, IsOpen, EnforcedFarebasis);

        /// <summary>
        /// As a record struct it compares all fields, including year and brand data, unlike the
        /// looser Equals of the class.
        /// </summary>
        public readonly record struct SegmentDump(
	        string DepartureCode, string ArrivalCode, string CarrierCode, string FlightNumber, DateTime DepartureDateTime,
	        int SegmentGroup, int MarriageGroup, int SegmentNumber, CabinClassEnum Cabin,
	        string BrandCode, bool BrandCodeMatched, bool BrandCodeProbe, string PricingBrandCode,
	        string FlxFareRefKey, bool? RoundTheWorld, bool IsOpen, string EnforcedFarebasis);
    }
}
