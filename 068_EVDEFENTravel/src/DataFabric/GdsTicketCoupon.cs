/*
 * Represents one coupon of an airline ticket as a persistent record keyed by ticket number plus
 * coupon number. It holds the flight segment data: airport, carrier and flight codes, local
 * departure time, fare basis, brand, baggage and status. Fixed status sets drive the voidable,
 * refundable, exchangeable, used and ready-to-fly checks. Place lookups through a DataContext turn
 * the local departure time into UTC, and the result is cached in a field shared by the sync and
 * async getters. String hashes and segment comparisons match coupons to flight segments, and
 * ToDump produces a flat snapshot for diagnostics.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.Travel.Helpers;
using Newtonsoft.Json;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.DataFabric
{
	[DataContract]
	[DbBackendTable("GdsTicketCoupon")]
	[DbIndexEx("_dep_day", SqlDialectEnum.PostgreSql, ["date_trunc('day'::text, departuredate)"])]
	public partial class GdsTicketCoupon : GdsPersistentObject
	{
		/// <summary>
		/// Includes CheckedIn and Boarded as well as the unused states. IsReadyToFlight also
		/// requires a future departure, so a Boarded coupon only counts while its departure time is
		/// still ahead.
		/// </summary>
		public static readonly GdsTicketCouponStatusEnum[] ReadyToFlightStatuses =
			[
				GdsTicketCouponStatusEnum.OriginalIssue,
				GdsTicketCouponStatusEnum.AirportControl,
				GdsTicketCouponStatusEnum.CheckedIn,
				GdsTicketCouponStatusEnum.Boarded,
				GdsTicketCouponStatusEnum.Confirmed,
				GdsTicketCouponStatusEnum.Printed
			];

		/// <summary>
		/// Holds the same four values as UnusedStatuses, VoidableStatuses, RefundableStatuses and
		/// ExchangeableStatuses. Each is a separate array, so editing one leaves the others
		/// unchanged.
		/// </summary>
		public static readonly GdsTicketCouponStatusEnum[] ReadyToVoidStatuses =
			[
				GdsTicketCouponStatusEnum.OriginalIssue,
				GdsTicketCouponStatusEnum.Confirmed,
				GdsTicketCouponStatusEnum.Printed,
				GdsTicketCouponStatusEnum.AirportControl
			];

		public static readonly GdsTicketCouponStatusEnum[] UnusedStatuses =
			[
				GdsTicketCouponStatusEnum.OriginalIssue,
				GdsTicketCouponStatusEnum.Confirmed,
				GdsTicketCouponStatusEnum.Printed,
				GdsTicketCouponStatusEnum.AirportControl
			];

		/// <summary>
		/// Boarded appears here and in ReadyToFlightStatuses, so a Boarded coupon is both used and
		/// ready-to-fly by status.
		/// </summary>
		public static readonly GdsTicketCouponStatusEnum[] UsedStatuses =
			[
				GdsTicketCouponStatusEnum.Boarded,
				GdsTicketCouponStatusEnum.Used
			];

		public static readonly GdsTicketCouponStatusEnum[] VoidableStatuses =
			[
				GdsTicketCouponStatusEnum.OriginalIssue,
				GdsTicketCouponStatusEnum.Confirmed,
				GdsTicketCouponStatusEnum.Printed,
				GdsTicketCouponStatusEnum.AirportControl,
			];

		private static readonly GdsTicketCouponStatusEnum[] RefundableStatuses =
			[
				GdsTicketCouponStatusEnum.OriginalIssue,
				GdsTicketCouponStatusEnum.Confirmed,
				GdsTicketCouponStatusEnum.Printed,
				GdsTicketCouponStatusEnum.AirportControl
			];

		private static readonly GdsTicketCouponStatusEnum[] ExchangeableStatuses =
			[
				GdsTicketCouponStatusEnum.OriginalIssue,
				GdsTicketCouponStatusEnum.Confirmed,
				GdsTicketCouponStatusEnum.Printed,
				GdsTicketCouponStatusEnum.AirportControl
			];

		/// <summary>
		/// First part of the composite key. Order -1 places it ahead of CouponNo, and Id and
		/// GetSelectParameters both combine the two.
		/// </summary>
		[DataMember]
		[DbBackendColumn("TicketNo", IsKey = true, MaxLength = 17, Order = -1, AggregateToParentProperty = nameof(GdsTicket.TicketNo))]
		public string TicketNo { get; set; } = "";

		/// <summary>
		/// Для JsonConvert
		/// </summary>
		[JsonConstructor]
		public GdsTicketCoupon(bool editMode)
			: base(editMode)
		{
		}

		/// <summary>
		/// Uses edit mode true, unlike the JSON constructor, which takes the mode from its caller.
		/// </summary>
		public GdsTicketCoupon(string ticketNo, byte couponNumber)
			: base(true)
		{
			TicketNo = ticketNo;
			CouponNo = couponNumber;
		}

		[DataMember]
		[DbBackendColumn("CouponNo", IsKey = true, Order = 0)]
		[DbIndex("_dep", 2)]
		public byte CouponNo { get; set; }

		#region Entity

		/// <summary>
		/// Id is the form "TicketNo:CouponNo", e.g. "1234567890123:2". The setter ignores blank
		/// input, sets only TicketNo when there is no colon, and Convert.ToByte throws on a
		/// non-numeric part or a value above 255.
		/// </summary>
		public override string Id
		{
			get { return $"{TicketNo}:{CouponNo}"; }
			protected set
			{
				if (!String.IsNullOrWhiteSpace(value))
				{
					string[] couponIdParts = value.Split(':');
					TicketNo = couponIdParts[0];
					if (couponIdParts.Length > 1)
						CouponNo = Convert.ToByte(couponIdParts[1]);
				}
			}
		}

		#endregion Entity

		#region DataObject

		/// <summary>
		/// Selects by exact equality on both key columns; tableName is not used.
		/// </summary>
		public override List<BackendParameter> GetSelectParameters(string tableName)
		{
			return
				[
					new BackendParameter("TicketNo", TicketNo, BackendParameterCompareEnum.EQ),
					new BackendParameter("CouponNo", CouponNo, BackendParameterCompareEnum.EQ),
				];
		}

		#endregion DataObject

		/// <summary>
		/// Stored as local time. It leads the composite index _dep, with CouponNo second, and the
		/// class-level PostgreSQL index truncates it to the day.
		/// </summary>
		[DataMember]
		[DbBackendColumn("DepartureDate", Order = 10, DateTimeKindProcessing = DateTimeKindProcessingEnum.Local)]
		[DbIndex("_dep", 1)]
		public DateTime? DepartureDateTime { get; set; }

		private string _departureCode;

		/// <summary>
		/// Null or empty input becomes "", and other values are trimmed and upper-cased. The
		/// five-character limit fits the literal ARUNK, which IsArunk tests for.
		/// </summary>
		[DbBackendColumn("Departure", FixedLength = false, MaxLength = 5, Order = 11)]
		[DataMember]
		public string DepartureCode
		{
			get => _departureCode ?? "";
			set => _departureCode = String.IsNullOrEmpty(value) ? "" : value.Trim().ToUpperInvariant();
		}

		[DataMember]
		[DbBackendColumn("Arrival", FixedLength = true, MaxLength = 3, Order = 12)]
		public string ArrivalCode { get; set; }

		[DataMember]
		[DbBackendColumn("Carrier", FixedLength = true, MaxLength = 2, Order = 13)]
		public string CarrierCode { get; set; }

		[DataMember]
		[DbBackendColumn("OperatedBy", FixedLength = true, MaxLength = 2, Order = 14)]
		public string OperatedByCode { get; private set; }

		[DataMember]
		[DbBackendColumn("Flight", MaxLength = 6, Order = 15)]
		public string FlightNo { get; set; }

		/// <summary>
		/// Может быть пустым
		/// </summary>
		[DataMember]
		[DbBackendColumn("Class", MaxLength = 1 + 1, Order = 16)]
		public string BookingClass { get; set; }

		#region Status

		[DataMember]
		[DbBackendColumn("StatusInfo", FixedLength = false, MaxLength = 4, Order = 20)]
		public string StatusInfo { get; set; }

		private string _codedStatus;

		/// <summary>
		/// The getter trims because the column is fixed-length and may come back space-padded; null
		/// reads back as "".
		/// </summary>
		[DataMember]
		[DbBackendColumn("CodedStatus", FixedLength = true, MaxLength = 4, Order = 21)]
		public string CodedStatus { get => _codedStatus?.Trim() ?? ""; [param: AllowNull] set => _codedStatus = value ?? ""; }

		/// <summary>
		/// Persisted as the enum name in a string column of up to 20 characters; null means no
		/// status has been set.
		/// </summary>
		[DbBackendColumn("CouponStatus", ConvertTo = typeof(string), MaxLength = 5 + 15, Order = 22)]
		private GdsTicketCouponStatusEnum? _couponStatus;

		/// <summary>
		/// With no stored status, an ARUNK coupon reports Unknown and any other coupon reports
		/// OriginalIssue.
		/// </summary>
		[DataMember]
		public GdsTicketCouponStatusEnum CouponStatus { get => _couponStatus ?? (IsArunk ? GdsTicketCouponStatusEnum.Unknown : GdsTicketCouponStatusEnum.OriginalIssue); set => _couponStatus = value; }

		[DbBackendColumn("Cabin", ConvertTo = typeof(string), MaxLength = 25, Order = 23)]
		private CabinClassEnum? _cabin;

		/// <summary>
		/// A null cabin reads as the enum's default value.
		/// </summary>
		[DataMember]
		public CabinClassEnum Cabin { get => _cabin.GetValueOrDefault(); set => _cabin = value; }

		/// <summary>
		/// An ARUNK coupon skips status checks in IsVoidableStatus, IsRefundableStatus,
		/// IsExchangeableStatus and IsReadyToFlight. It also yields "ARUNK" hashes, zero distance,
		/// no baggage text and no tiny segment.
		/// </summary>
		public bool IsArunk => DepartureCode == "ARUNK";

		/// <summary>
		/// Uses the generalized code when the status maps to one, otherwise the raw CodedStatus.
		/// </summary>
		public string GeneralizedStatus => GeneralizeCouponStatus(CouponStatus) ?? CodedStatus;

		/// <summary>
		/// Collapses statuses into short codes, e.g. Exchanged and PrintExchange both give EXCH,
		/// and the six active states give OK. Any status not listed returns null, which
		/// GeneralizedStatus replaces with CodedStatus.
		/// </summary>
		public static string GeneralizeCouponStatus(GdsTicketCouponStatusEnum couponStatus)
		{
			switch (couponStatus)
			{
				case GdsTicketCouponStatusEnum.Exchanged:
				case GdsTicketCouponStatusEnum.PrintExchange:
					return "EXCH";
				case GdsTicketCouponStatusEnum.Refunded:
					return "RFND";
				case GdsTicketCouponStatusEnum.Void:
					return "VOID";
				case GdsTicketCouponStatusEnum.Closed:
					return "CLSD";
				case GdsTicketCouponStatusEnum.AirportControl:
				case GdsTicketCouponStatusEnum.Boarded:
				case GdsTicketCouponStatusEnum.CheckedIn:
				case GdsTicketCouponStatusEnum.OriginalIssue:
				case GdsTicketCouponStatusEnum.Confirmed:
				case GdsTicketCouponStatusEnum.Printed:
					return "OK";
				case GdsTicketCouponStatusEnum.Used:
					return "USED";
				case GdsTicketCouponStatusEnum.Unknown:
					return "UNKN";
				case GdsTicketCouponStatusEnum.Suspended:
					return "SUSP";
				case GdsTicketCouponStatusEnum.Asterisks:
					return "****";
				default:
					return null;
			}
		}

		[DataMember]
		public string CouponStatusText => GdsTicketCouponStatusEnumHelper.ToHumanString(CouponStatus);

		[DataMember]
		[DbBackendColumn("FareBasis", MaxLength = 35, Order = 30)]
		public string FareBasis { get; set; }

		[DataMember]
		[DbBackendColumn("EnforcedFareBasis", MaxLength = 35, Order = 30)]
		public string EnforcedFareBasis { get; set; }

		[DataMember]
		[DbBackendColumn("BrandCode", MaxLength = 35, Order = 31)]
		public string BrandCode { get; set; }

		[DataMember]
		[DbBackendColumn("BrandCodeMatched", Order = 31)]
		public bool? BrandCodeMatched { get; set; }

		/// <summary>
		/// Only overwrites with meaningful input: blank baggage and empty or null arrays are
		/// skipped. OperatedByCode is skipped only for null, so an empty string still replaces it.
		/// </summary>
		public void SetBaggage(string baggage, string operatingCarrier, BagDescription[] bagDescriptions = null)
		{
			if (!String.IsNullOrWhiteSpace(baggage))
				Baggage = baggage;

			if (operatingCarrier != null)
				OperatedByCode = operatingCarrier;

			if (bagDescriptions?.Length > 0)
				BagDescriptions = bagDescriptions;
		}

		[DataMember]
		[DbBackendColumn("Baggage", MaxLength = 15, Order = 32)]
		public string Baggage { get; private set; }

		/// <summary>
		/// Database mapping for BagDescriptions, read and written as compact JSON. It is excluded
		/// from JSON serialization, where BagDescriptions itself is sent.
		/// </summary>
		[DbBackendColumn("BaggageDescription", Order = 33)]
		[JsonIgnore]
		public string BagDescriptionsJson { get => JsonHelper.ObjectToJson(BagDescriptions, JsonHelper.CompactSerializerSettings); set => BagDescriptions = JsonHelper.JsonToObject<BagDescription[]>(value, JsonHelper.CompactSerializerSettings); }

		[DataMember]
		public BagDescription[] BagDescriptions { get; private set; }

		/// <summary>
		/// Parses the Baggage text using the per-piece weight from the ticket carrier's details, or
		/// the common GDS setting when the carrier is null. Passenger type defaults to ADT, and the
		/// tattoo list is null when the ticket has none.
		/// </summary>
		public SegmentBaggageCondition GetBaggageCondition(DataContext context, GdsTicket tkt)
		{
			var carrier = tkt.GetCarrier(context);

			var condition = BaggageCondition
				.Parse(Baggage, carrier != null
					? carrier.GetDetails(context).OnePlaceWeightKg
					: BrivoLio.Settings.GDSCommonSettings.OneBaggagePlaceWeightKg);

			return new(
				tkt.PaxType ?? "ADT",
				String.IsNullOrEmpty(tkt.PaxTatoo) ? null : [tkt.PaxTatoo],
				DepartureCode,
				ArrivalCode ?? "",
				condition);
		}

		[DataMember]
		[DbBackendColumn("NotValidBefore", Order = 35)]
		public DateTime? NotValidBefore { get; set; }

		[DataMember]
		[DbBackendColumn("NotValidAfter", Order = 36)]
		public DateTime? NotValidAfter { get; set; }

		[DataMember]
		[DbBackendColumn("RoundTheWorld", Order = 37, Default = false)]
		public bool RoundTheWorld { get; set; }

		/// <summary>
		/// A blank code returns null without a place lookup.
		/// </summary>
		public Place GetDeparturePlace(DataContext context)
		{
			if (String.IsNullOrWhiteSpace(DepartureCode))
				return null;

			var departurePlaces = Place.FindOrCreatePlacesByIataCode(DepartureCode, context);

			return Place.ChooseAirPlace(departurePlaces, DepartureCode);
		}

		public async Task<Place> GetDeparturePlaceAsync(DataContext context, CancellationToken ct)
		{
			if (String.IsNullOrWhiteSpace(DepartureCode))
				return null;

			var departurePlaces = await Place.FindOrCreatePlacesByIataCodeAsync(DepartureCode, context, ct: ct).ConfigureAwait(false);

			return Place.ChooseAirPlace(departurePlaces, DepartureCode);
		}

		/// <summary>
		/// Shared cache for all three UTC departure getters. Once set it is not recomputed, and
		/// while the place lookup yields null it stays empty, so the lookup runs again on the next
		/// call.
		/// </summary>
		private DateTime? _departureDateTimeUtc;

		/// <summary>
		/// Время вылета рейса, если определить время нельзя, то DateTime.MaxValue.
		/// </summary>
		[DataMember]
		[Obsolete("Use GetDepartureDateTimeUtc(DataContext) method", true)]
		public DateTime DepartureDateTimeUtc
		{
			get
			{
				// Opens its own DataContext for the lookup, which the GetDepartureDateTimeUtc
				// overloads leave to the caller.
				if (!_departureDateTimeUtc.HasValue && DepartureDateTime.HasValue && DepartureDateTime != DateTime.MaxValue)
					using (var context = new DataContext())
						_departureDateTimeUtc = GetDeparturePlace(context)?.LocalTimeToUtc(context, DepartureDateTime.Value);
				return _departureDateTimeUtc ?? DateTime.MaxValue;
			}
		}

		/// <summary>
		/// Время вылета рейса, если определить время нельзя, то DateTime.MaxValue.
		/// </summary>
		public DateTime GetDepartureDateTimeUtc(DataContext context)
		{
			// Computes only when nothing is cached and a real local time exists. A missing time, a
			// MaxValue time or an unresolved place all yield MaxValue.
			if (!_departureDateTimeUtc.HasValue && DepartureDateTime.HasValue && DepartureDateTime != DateTime.MaxValue)
				_departureDateTimeUtc = GetDeparturePlace(context)?.LocalTimeToUtc(context, DepartureDateTime.Value);
			return _departureDateTimeUtc ?? DateTime.MaxValue;
		}

		/// <summary>
		/// Время вылета рейса, если определить время нельзя, то DateTime.MaxValue.
		/// </summary>
		public async Task<DateTime> GetDepartureDateTimeUtcAsync(DataContext context, CancellationToken ct)
		{
			if (!_departureDateTimeUtc.HasValue && DepartureDateTime.HasValue && DepartureDateTime != DateTime.MaxValue)
			{
				// Same rule as the synchronous overload, but the place is resolved without
				// blocking.
				var departurePlace = await GetDeparturePlaceAsync(context, ct).ConfigureAwait(false);
				_departureDateTimeUtc = departurePlace?.LocalTimeToUtc(context, DepartureDateTime.Value);
			}

			return _departureDateTimeUtc ?? DateTime.MaxValue;
		}

		/// <summary>
		/// ArrivalCode is passed as is, including null or blank.
		/// </summary>
		public Place GetArrivalPlace(DataContext context)
		{
			var arrivalPlaces = Place.FindOrCreatePlacesByIataCode(ArrivalCode, context);

			return Place.ChooseAirPlace(arrivalPlaces, ArrivalCode);
		}

		/// <summary>
		/// Describes the baggage for the operating carrier when one is set, otherwise for the
		/// marketing carrier.
		/// </summary>
		public string GetBaggageDescriptionHtml(DataContext context) =>
			IsArunk
			? null
			: EVDEFEN.Travel.DataFabric.BaggageDescriptionHelper.ToHumanString(
				context,
				Baggage,
				String.IsNullOrWhiteSpace(OperatedByCode) ? CarrierCode : OperatedByCode,
				true);

		#endregion Status

		public override string ToString() => ToString(true);

		public string ToString(bool fullForm)
		{
			// Uses US culture and upper case, e.g. 5 March 14:30 becomes "05MAR 14:30". A missing
			// date leaves the field empty.
			string departure = DepartureDateTime?.ToString("ddMMM HH:mm", BelbeRix.CultureDomain.USACultureInfo).ToUpperInvariant();

			// The short form drops FareBasis and Baggage. FlightNo is left-padded to four
			// characters so columns line up.
			return
				fullForm
					? $"#{CouponNo} {CarrierCode} {FlightNo?.PadLeft(4)} {BookingClass} {DepartureCode}{ArrivalCode} {departure} {CodedStatus} {FareBasis} {StatusInfo} {Baggage}"
					: $"#{CouponNo} {CarrierCode} {FlightNo?.PadLeft(4)} {BookingClass} {DepartureCode}{ArrivalCode} {departure} {CodedStatus} {StatusInfo}";
		}

		/// <summary>
		/// A missing departure time becomes DateTime.MaxValue, and an unset BrandCodeMatched
		/// becomes false.
		/// </summary>
		public FlightSegmentDescriptor FlightSegmentDescriptor => new(
			DepartureCode,
			ArrivalCode,
			CarrierCode,
			FlightNo,
			DepartureDateTime ?? DateTime.MaxValue,
			-1,
			-1,
			Cabin,
			0,
			BrandCode,
			BrandCodeMatched ?? false,
			RoundTheWorld
		);

		public bool IsReadyToFlightStatus => ReadyToFlightStatuses.Any(x => x == CouponStatus);

		/// <summary>
		/// ARUNK coupons count as voidable whatever their status; refund and exchange below follow
		/// the same rule.
		/// </summary>
		public bool IsVoidableStatus => IsArunk || VoidableStatuses.Any(x => x == CouponStatus);

		public bool IsUnused => UnusedStatuses.Any(x => x == CouponStatus);

		public bool IsUsed => UsedStatuses.Any(x => x == CouponStatus);

		public bool IsRefundableStatus => IsArunk || RefundableStatuses.Any(x => x == CouponStatus);

		public bool IsExchangeableStatus => IsArunk || ExchangeableStatuses.Any(x => x == CouponStatus);

		/// <summary>
		/// Coupon numbers run on across consecutive ticket numbers, four per ticket. With TicketNo
		/// 1234567890123 and CouponNo 6, (6-1)/4 = 1 gives 1234567890124, zero-padded to 13 digits.
		/// A non-numeric TicketNo is returned unchanged.
		/// </summary>
		public string RealTicketNo => ulong.TryParse(TicketNo, out var number) ? (number + (ulong)((CouponNo - 1) / 4)).ToString("D13") : TicketNo;

		/// <summary>
		/// Maps to 1 to 4 within the real ticket, e.g. CouponNo 6 gives (5 % 4) + 1 = 2.
		/// </summary>
		public byte RealCouponNo => (byte)(((CouponNo - 1) % 4) + 1);

		/// <returns>Вылет определенно был (ДО <= 24ч), возможно был и вылет еще не бывал (null), точно не бывало вылета (false).</returns>
		public bool? InPast(DataContext context)
		{
			var departureDateTimeUtc = GetDepartureDateTimeUtc(context);
			return departureDateTimeUtc != DateTime.MaxValue ? departureDateTimeUtc.AddHours(24) < UnitTestHelpers.UtcNow : (bool?)null;
		}

		/// <summary>
		/// An unknown departure is MaxValue, which always compares later than now, so a coupon in a
		/// ready status with no resolvable time counts as ready.
		/// </summary>
		public bool IsReadyToFlight(DataContext context)
		{
			DateTime utcNow = UnitTestHelpers.UtcNow;
			bool isReady = IsArunk || (IsReadyToFlightStatus && (GetDepartureDateTimeUtc(context) > utcNow));

			return isReady;
		}

		/// <summary>
		/// Matches on the weak hash, so the first segment with the same carrier, month-day and
		/// airports wins. A null array yields null.
		/// </summary>
		public GdsFlightSegment FindFlightSegment(GdsFlightSegment[] allSegments)
		{
			var myHash = GetStringHash();
			return allSegments?.FirstOrDefault(seg => seg.GetStringHash() == myHash);
		}

		/// <summary>
		/// Airports are compared through PlaceCodeComparer with the context, and times by calendar
		/// date only. An ARUNK on either side never matches.
		/// </summary>
		public bool SameSegment(DataContext context, GdsTicketCoupon other) =>
			!IsArunk
			&& !other.IsArunk
			&& PlaceCodeComparer.Default.Equals(context, DepartureCode, other.DepartureCode)
			&& PlaceCodeComparer.Default.Equals(context, ArrivalCode, other.ArrivalCode)
			&& DepartureDateTime?.Date == other.DepartureDateTime?.Date;

		public bool SameSegment(DataContext context, IFlightSegment other) =>
			!IsArunk
			&& PlaceCodeComparer.Default.Equals(context, DepartureCode, other.DepartureCode)
			&& PlaceCodeComparer.Default.Equals(context, ArrivalCode, other.ArrivalCode)
			&& DepartureDateTime?.Date == other.DepartureDateTime.Date;

		/// <summary>
		/// Stricter than SameSegment: exact codes and the full local DateTime must match. The
		/// booking class is compared unless withoutClass is set, and flight numbers go through
		/// FlightNumberComparer.
		/// </summary>
		public bool EqualSegment(IFlightSegment other, bool withoutClass = false) =>
			!IsArunk
			&& DepartureCode == other.DepartureCode
			&& ArrivalCode == other.ArrivalCode
			&& DepartureDateTime == other.DepartureDateTime
			&& (withoutClass || BookingClass == other.ReservationClassCode)
			&& FlightNumberComparer.Default.Equals(FlightNo, other.FlightNumber);

		/// <summary>
		/// Concatenates carrier, month-day and airports, e.g. carrier SU on 5 March from SVO to LED
		/// gives "SU0305SVOLED". The year and flight number are not included.
		/// </summary>
		public string GetStringHash() => IsArunk ? "ARUNK" : $"{CarrierCode}{DepartureDateTime:MMdd}{DepartureCode}{ArrivalCode}";

		/// <summary>
		/// Adds FareBasis to the weak hash to separate coupons on the same route and day.
		/// </summary>
		public string GetStrongStringHash() => IsArunk ? "ARUNK" : $"{CarrierCode}{DepartureDateTime:MMdd}{DepartureCode}{ArrivalCode}{FareBasis}";

		/// <summary>
		/// The distance between the departure and arrival places of the coupon
		/// </summary>
		public double GetDistance(DataContext context) => IsArunk ? 0d : GetDeparturePlace(context)?.Distance(GetArrivalPlace(context)) ?? 0;

		public Carrier GetCarrier(DataContext context) => Carrier.GetCarrier(CarrierCode, context);

		/// <summary>
		/// The arrival time is the UTC departure plus 10 minutes, expressed in the arrival place's
		/// local time. If the arrival place is not found, it falls back to MaxValue.
		/// </summary>
		public GdsTinyFlightSegment GetGdsTinyFlightSegment(DataContext context)
		{
			if (IsArunk)
				return null;

			var departureDateTimeUtc = GetDepartureDateTimeUtc(context);

			// Skips the shift for MaxValue, since AddMinutes would throw past the maximum date.
			if (departureDateTimeUtc < DateTime.MaxValue)
				departureDateTimeUtc = departureDateTimeUtc.AddMinutes(10);

			return new GdsTinyFlightSegment(
									DepartureCode,
									ArrivalCode ?? "",
									DepartureDateTime ?? DateTime.MaxValue,
									GetArrivalPlace(context)?.UtcToLocalTime(context, departureDateTimeUtc) ?? DateTime.MaxValue,
									CarrierCode ?? "",
									FlightNo ?? "",
									BookingClass ?? "",
									CodedStatus,
									null);
		}

		/// <summary>
		/// Requires the same departure airport by exact code and a departure within gapHours,
		/// default 24, of the segment's time. A null segment or a missing date gives false.
		/// </summary>
		public bool SameCloseTimeDeparture(IFlightSegment flightSegment, double gapHours = 24) =>
			flightSegment != null
			&& DepartureCode == flightSegment.DepartureCode
			&& DepartureDateTime.HasValue
			&& GdsTinyFlightSegment.IsCloseTimes(DepartureDateTime.Value, flightSegment.DepartureDateTime, TimeSpan.FromHours(gapHours));

		/// <summary>
		/// Flat, immutable snapshot of the stored and computed values, used by ToDump.
		/// </summary>
		public readonly record struct CouponDump(
			object Base,
			string TicketNo,
			byte CouponNo,
			string RealTicketNo,
			byte RealCouponNo,
			string DepartureCode,
			string ArrivalCode,
			string CarrierCode,
			string OperatedByCode,
			string FlightNo,
			string BookingClass,
			DateTime? DepartureDateTime,
			DateTime? NotValidBefore,
			DateTime? NotValidAfter,
			string CodedStatus,
			GdsTicketCouponStatusEnum CouponStatus,
			string CouponStatusText,
			string GeneralizedStatus,
			string StatusInfo,
			string FareBasis,
			string EnforcedFareBasis,
			string BrandCode,
			bool? BrandCodeMatched,
			string Baggage,
			int BagDescriptionsCount,
			CabinClassEnum Cabin,
			bool IsArunk,
			bool RoundTheWorld,
			bool IsVoidableStatus,
			bool IsUnused,
			bool IsUsed,
			bool IsRefundableStatus,
			bool IsExchangeableStatus,
			bool IsReadyToFlightStatus
		);

		/// <summary>
		/// Computed flags are evaluated at dump time, and a null BagDescriptions is counted as 0.
		/// Nothing here needs a DataContext, so no place lookups run.
		/// </summary>
		public override object ToDump() => new CouponDump(
			base.ToDump(),
			TicketNo,
			CouponNo,
			RealTicketNo,
			RealCouponNo,
			DepartureCode,
			ArrivalCode,
			CarrierCode,
			OperatedByCode,
			FlightNo,
			BookingClass,
			DepartureDateTime,
			NotValidBefore,
			NotValidAfter,
			CodedStatus,
			CouponStatus,
			CouponStatusText,
			GeneralizedStatus,
			StatusInfo,
			FareBasis,
			EnforcedFareBasis,
			BrandCode,
			BrandCodeMatched,
			Baggage,
			BagDescriptions?.Length ?? 0,
			Cabin,
			IsArunk,
			RoundTheWorld,
			IsVoidableStatus,
			IsUnused,
			IsUsed,
			IsRefundableStatus,
			IsExchangeableStatus,
			IsReadyToFlightStatus
		);
	}
}
