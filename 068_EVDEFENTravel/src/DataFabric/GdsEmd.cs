using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.DataFabric
{
	/// <summary>
	/// One EMD (electronic miscellaneous document) of a booking: its number, passenger and segment
	/// references, service codes (RFIC and sub code), coupons and prices, stored in the GdsEmd
	/// table. The EMD number is the key.
	/// </summary>
	[DataContract]
	[DbBackendTable("GdsEmd")]
	public class GdsEmd : GdsPersistentObject, ICloneable
	{
		public GdsEmd() : this(false)
		{
		}

		public GdsEmd(bool editMode) : base(editMode)
		{
		}

		/// <summary>
		/// A new editable EMD of the booking.
		/// </summary>
		public GdsEmd(string documentNumber, GdsEnum gds, EmdTypeEnum? type, GdsReference[] paxRefs, string bookId,
			string rficCode = null, string rficSubCode = null) : this(true)
		{
			EmdNumber = documentNumber;
			Gds = gds;
			EmdType = type;
			References = paxRefs ?? Array.Empty<GdsReference>();
			GdsBookingId = bookId;
			RficCode = string.IsNullOrEmpty(rficCode) ? null : rficCode;
			RficSubcode = string.IsNullOrEmpty(rficSubCode) ? null : rficSubCode;
			IsActual = true;
		}

		[DataMember]
		[DbBackendColumn(Order = 1, IsKey = true, MaxLength = 20)]
		public string EmdNumber { get; set; } = "";

		/// <summary>
		/// The last digits of the last EMD of a conjunction.
		/// </summary>
		[DataMember]
		[DbBackendColumn("EmdNoConj", Order = 2, MaxLength = 3)]
		public string Conjunction { get; set; }

		[DataMember]
		[DbBackendColumn(Order = 3, MaxLength = 50)]
		[DbIndex("_bid", 1)]
		public string GdsBookingId { get; set; }

		[DataMember]
		[DbBackendColumn("Gds", ConvertTo = typeof(string), MaxLength = 20, Order = 4)]
		public GdsEnum Gds { get; set; }

		[DataMember]
		[DbBackendColumn(MaxLength = 10, Order = 5)]
		public string Pnr { get; set; }

		/// <summary>
		/// The office that issued the EMD.
		/// </summary>
		[DataMember]
		[DbBackendColumn("PCC", MaxLength = 10, Order = 6)]
		public string Pcc { get; set; }

		/// <summary>
		/// The office the booking was open in when the EMD was read.
		/// </summary>
		[DataMember]
		[DbBackendColumn(MaxLength = 10, Order = 7)]
		public string OpenPcc { get; set; }

		[DataMember]
		[DbBackendColumn("IATA", MaxLength = 10, Order = 8)]
		public string Iata { get; set; }

		[DataMember]
		[DbBackendColumn(ConvertTo = typeof(string), MaxLength = 10, Order = 9)]
		public EmdTypeEnum? EmdType { get; set; }

		[DataMember]
		[DbBackendColumn(MaxLength = 1, Order = 10)]
		public string RficCode { get; set; }

		[DataMember]
		[DbBackendColumn(MaxLength = 3, Order = 11)]
		public string RficSubcode { get; set; }

		[DataMember]
		[DbBackendColumn(MaxLength = 250, Order = 12)]
		public string CommercialName { get; set; }

		/// <summary>
		/// The carrier that provides the service.
		/// </summary>
		[DataMember]
		[DbBackendColumn("Supplier", MaxLength = 3, Order = 13)]
		public string SupplierCode { get; set; }

		/// <summary>
		/// The ticket the EMD is associated with.
		/// </summary>
		[DataMember]
		[DbBackendColumn(MaxLength = 20, Order = 14)]
		public string TicketNumber { get; set; }

		[DataMember]
		[DbBackendColumn(MaxLength = 100, Order = 15)]
		public string PaxFirstname { get; set; }

		[DataMember]
		[DbBackendColumn("PaxMidName", MaxLength = 100, Order = 16)]
		public string PaxMidname { get; set; }

		[DataMember]
		[DbBackendColumn("PaxSurName", MaxLength = 100, Order = 17)]
		public string PaxSurname { get; set; }

		[DataMember]
		[DbBackendColumn(DateTimeKindProcessing = DateTimeKindProcessingEnum.Unspecified, Order = 18)]
		public DateTime? IssueDate { get; set; }

		[DataMember]
		[DbBackendColumn(DateTimeKindProcessing = DateTimeKindProcessingEnum.Unspecified, Order = 19)]
		public DateTime? Created { get; set; }

		/// <summary>
		/// The sign of the agent (or the carrier) that issued the EMD.
		/// </summary>
		[DataMember]
		[DbBackendColumn(MaxLength = 50, Order = 20)]
		public string IssuedBy { get; set; }

		[DataMember]
		[DbBackendColumn(DateTimeKindProcessing = DateTimeKindProcessingEnum.Unspecified, Order = 21)]
		public DateTime? Voided { get; set; }

		[DataMember]
		[DbBackendColumn(MaxLength = 50, Order = 22)]
		public string VoidedBy { get; set; }

		/// <summary>
		/// True when the EMD was voided by this system.
		/// </summary>
		[DataMember]
		[DbBackendColumn(Order = 23)]
		public bool? IsSystemVoid { get; set; }

		/// <summary>
		/// Stored flag of a voided EMD, for reports that read the table.
		/// </summary>
		[DbBackendColumn(nameof(IsVoided), Order = 24)]
		public bool IsVoided
		{
			get => Voided.HasValue;
			protected set { }
		}

		[DataMember]
		[DbBackendColumn(DateTimeKindProcessing = DateTimeKindProcessingEnum.Unspecified, Order = 25)]
		public DateTime? Refunded { get; set; }

		[DataMember]
		[DbBackendColumn(ConvertTo = typeof(string), MaxLength = 39, Order = 26)]
		public MoneyValue TotalPrice { get; set; }

		/// <summary>
		/// True when the total was read from the EMD itself, not taken from the PNR line.
		/// </summary>
		[DataMember]
		[DbBackendColumn(Order = 27)]
		public bool? TotalIsTrusted { get; set; }

		[DataMember]
		[DbBackendColumn(ConvertTo = typeof(string), MaxLength = 39, Order = 28)]
		public MoneyValue BasePrice { get; set; }

		[DataMember]
		[DbBackendColumn("Equiv", ConvertTo = typeof(string), MaxLength = 39, Order = 29)]
		public MoneyValue Equiv { get; set; }

		[DataMember]
		[DbBackendColumn(ConvertTo = typeof(string), MaxLength = 39, Order = 30)]
		public MoneyValue Taxes { get; set; }

		[DataMember]
		[DbBackendColumn(MaxLength = 500, Order = 31)]
		public string FareCalc { get; set; }

		[DataMember]
		[DbBackendColumn(MaxLength = 500, Order = 32)]
		public string Endorsement { get; set; }

		[DataMember]
		[DbBackendColumn("FOP", MaxLength = 250, Order = 33)]
		public string FOP { get; set; }

		/// <summary>
		/// True while the EMD is valid for the booking.
		/// </summary>
		[DataMember]
		[DbBackendColumn(Order = 34)]
		public bool IsActual { get; set; }

		/// <summary>
		/// True when the EMD is no longer found in the booking.
		/// </summary>
		[DataMember]
		[DbBackendColumn("Missed", Order = 35)]
		public bool IsMissed { get; set; }

		/// <summary>
		/// True when the EMD was issued by light ticketing.
		/// </summary>
		[DataMember]
		[DbBackendColumn(Order = 36)]
		public bool? IsLightTicketing { get; set; }

		[DataMember]
		public GdsReference[] References { get; set; } = Array.Empty<GdsReference>();

		[DbBackendColumn("References", Order = 37)]
		[JsonIgnore]
		protected string ReferencesString
		{
			get => References == null || References.Length == 0 ? null : JsonConvert.SerializeObject(References);
			set => References = string.IsNullOrWhiteSpace(value)
				? Array.Empty<GdsReference>()
				: JsonConvert.DeserializeObject<GdsReference[]>(value);
		}

		[DataMember]
		public GdsOptionalServiceCoupon[] Coupons { get; set; } = Array.Empty<GdsOptionalServiceCoupon>();

		[DbBackendColumn("Coupons", Order = 38)]
		[JsonIgnore]
		protected string CouponsString
		{
			get => Coupons == null || Coupons.Length == 0 ? null : JsonConvert.SerializeObject(Coupons);
			set => Coupons = string.IsNullOrWhiteSpace(value)
				? Array.Empty<GdsOptionalServiceCoupon>()
				: JsonConvert.DeserializeObject<GdsOptionalServiceCoupon[]>(value);
		}

		[DbBackendColumn("PccBan", Order = 39)]
		[JsonIgnore]
		protected string PccBanString { get; set; }

		/// <summary>
		/// Commission on the EMD as the GDS gives it: an amount, or a rate ending in "%".
		/// </summary>
		[DataMember]
		[DbBackendColumn(MaxLength = 39, Order = 40)]
		public string Commission { get; set; }

		/// <summary>
		/// The supplier's (carrier's) control number of the service.
		/// </summary>
		[DataMember]
		[DbBackendColumn(MaxLength = 20, Order = 41)]
		public string SupplierRef { get; set; }

		/// <summary>
		/// The customer (DK) number the EMD is billed to.
		/// </summary>
		[DataMember]
		[DbBackendColumn(MaxLength = 20, Order = 42)]
		public string DkNumber { get; set; }

		[DataMember]
		[DbBackendColumn(MaxLength = 20, Order = 43)]
		public string InvoiceNumber { get; set; }

		[DataMember]
		[DbBackendColumn(MaxLength = 20, Order = 44)]
		public string TourNumber { get; set; }

		[DataMember]
		[DbBackendColumn("Notes", Order = 45)]
		public string Notes { get; set; }

		[DbBackendColumn("PurgeDate", DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc, Order = 46)]
		[JsonProperty("PurgeDate")]
		private DateTime? _purgeDate;

		public DateTime? GetPurgeDate()
		{
			return _purgeDate;
		}

		/// <summary>
		/// A trusted value overwrites, even with null or an earlier date; an untrusted value can only
		/// move the purge date later. Same rule as the tickets' purge date.
		/// </summary>
		public DateTime? SetPurgeDate(DateTime? value, bool trustedValue)
		{
			if (trustedValue)
				_purgeDate = value;
			else if (_purgeDate == null || _purgeDate < value)
				_purgeDate = value;
			return _purgeDate;
		}

		/// <summary>
		/// The refund time (UTC); the same value as Refunded.
		/// </summary>
		[JsonIgnore]
		public DateTime? RefundedUtc
		{
			get => Refunded;
			set => Refunded = value;
		}

		/// <summary>
		/// The offices in which the EMD cannot be read (the GDS forbids it there), so they are not
		/// tried again; kept like the tickets' bans.
		/// </summary>
		public string[] PccBans
		{
			get => string.IsNullOrWhiteSpace(PccBanString)
				? Array.Empty<string>()
				: PccBanString.Split(',', StringSplitOptions.RemoveEmptyEntries);
			set => PccBanString = value is { Length: > 0 }
				? string.Join(",", value.Where(x => !string.IsNullOrWhiteSpace(x)).Distinct())
				: null;
		}

		/// <summary>
		/// The passenger of the first passenger reference; null without one.
		/// </summary>
		public string PaxIndex => References?.FirstOrDefault(x => x.RefType == GdsReferenceTypeEnum.Pax)?.Tattoo;

		public string DisplayEmdNumber => string.IsNullOrWhiteSpace(EmdNumber) || EmdNumber.Length <= 3
			? EmdNumber
			: GdsTicket.GetDisplayTicketNo(EmdNumber, Conjunction);

		public override string Id
		{
			get => EmdNumber;
			protected set => EmdNumber = DecodeId(value);
		}

		/// <summary>
		/// The EMD number of an id; dashes and spaces are dropped, so "555-1234567890" gives
		/// "5551234567890".
		/// </summary>
		public static string DecodeId(string id)
		{
			return id?.Replace("-", "").Replace(" ", "") ?? "";
		}

		public override List<BackendParameter> GetSelectParameters(string tableName)
		{
			return new List<BackendParameter>
			{
				new BackendParameter("EmdNumber", EmdNumber, BackendParameterCompareEnum.EQ)
			};
		}

		public object Clone()
		{
			var clone = (GdsEmd)MemberwiseClone();
			clone.References = References?.ToArray();
			clone.Coupons = Coupons?.ToArray();
			return clone;
		}

		/// <summary>
		/// True when the number is this EMD or one of its conjunction EMDs.
		/// </summary>
		public bool IsTicketNo(string number)
		{
			return GdsTicket.IsTicketNo(number, EmdNumber, Conjunction);
		}

		/// <summary>
		/// True when the EMD can no longer change in the booking system: its sync is finalized, or
		/// it was voided or refunded.
		/// </summary>
		public bool IsFinalized(DataContext context)
		{
			return SyncState == SyncStateEnum.Finalized || IsVoided || Refunded != null;
		}

		/// <summary>
		/// The numbers of the conjunction EMDs that follow this EMD's own number (for "1234567890123"
		/// with conjunction "25": ...124 and ...125); empty without a conjunction or for a
		/// non-numeric number.
		/// </summary>
		public string[] GetConjunctNumbers()
		{
			if (string.IsNullOrWhiteSpace(Conjunction) || !long.TryParse(EmdNumber, out var first)
			    || EmdNumber.Length < Conjunction.Length
			    || !long.TryParse($"{EmdNumber[..^Conjunction.Length]}{Conjunction}", out var last))
				return Array.Empty<string>();
			var result = new List<string>();
			for (var n = first + 1; n <= last; n++)
				result.Add(n.ToString().PadLeft(EmdNumber.Length, '0'));
			return result.ToArray();
		}

		/// <summary>
		/// Joins the EMD number to this EMD as a conjunction EMD: Conjunction becomes its last two
		/// digits (of the 13-digit number), unless the number is already covered.
		/// </summary>
		public void Conjunct(string emdNumber)
		{
			if (string.IsNullOrWhiteSpace(emdNumber) || emdNumber.Length < 2 || IsTicketNo(emdNumber))
				return;
			Conjunction = emdNumber.Left(13).Right(2);
		}

		/// <summary>
		/// Adds a passenger reference unless the EMD already refers to that passenger.
		/// </summary>
		public void AddPaxReference(string paxIndex)
		{
			if (string.IsNullOrWhiteSpace(paxIndex)) return;
			var refs = References ?? Array.Empty<GdsReference>();
			if (refs.Any(x => x.RefType == GdsReferenceTypeEnum.Pax && PaxTattoosComparer.Default.Equals(x.Tattoo, paxIndex)))
				return;
			References = refs.Append(new GdsReference(GdsReferenceTypeEnum.Pax, paxIndex)).ToArray();
		}

		/// <summary>
		/// Adds a segment reference unless the EMD already refers to that segment.
		/// </summary>
		public void AddSegmentReference(GdsSegment segment)
		{
			if (string.IsNullOrWhiteSpace(segment?.Tattoo)) return;
			var refs = References ?? Array.Empty<GdsReference>();
			if (refs.Any(x => x.RefType == GdsReferenceTypeEnum.Segment && SegmentTattoosComparer.Default.Equals(x.Tattoo, segment.Tattoo)))
				return;
			References = refs.Append(new GdsReference(GdsReferenceTypeEnum.Segment, segment.Tattoo)).ToArray();
		}

		/// <summary>
		/// True when the EMD refers to the passenger and one of its coupons is for the segment.
		/// </summary>
		public bool SamePaxAndSegment(PaxOnSegment paxOnSegment)
		{
			if (paxOnSegment == null) return false;
			var fsd = paxOnSegment.SegmentDescriptor;
			return (References ?? Array.Empty<GdsReference>()).Any(x => x.RefType == GdsReferenceTypeEnum.Pax
			                                                          && PaxTattoosComparer.Default.Equals(x.Tattoo, paxOnSegment.PaxIndex))
			       && (Coupons ?? Array.Empty<GdsOptionalServiceCoupon>()).Any(c => c.Equals(fsd));
		}

		/// <summary>
		/// The kind of service, from the service sub code; Unknown for an unknown code.
		/// </summary>
		public async Task<OptionalServiceTypeEnum> GetOptionalServiceTypeAsync(DataContext context, CancellationToken ct)
		{
			if (string.IsNullOrWhiteSpace(RficSubcode)) return OptionalServiceTypeEnum.Unknown;
			var code = await ObjectFabric.GetObjectAsync<EMDCode>(RficSubcode, context, false, ct).ConfigureAwait(false);
			return code?.OptionalServiceType ?? OptionalServiceTypeEnum.Unknown;
		}

		public OptionalServiceTypeEnum GetOptionalServiceType(DataContext context)
		{
			if (string.IsNullOrWhiteSpace(RficSubcode)) return OptionalServiceTypeEnum.Unknown;
			var code = ObjectFabric.GetObject<EMDCode>(RficSubcode, context, false);
			return code?.OptionalServiceType ?? OptionalServiceTypeEnum.Unknown;
		}

		/// <summary>
		/// The baggage piece the EMD pays for: only RFIC "C" with a sub code gives one, as for the
		/// optional services.
		/// </summary>
		public BaggagePiece[] GetBaggagePieces(DataContext context)
		{
			return RficCode != "C" || string.IsNullOrWhiteSpace(RficSubcode) ? Array.Empty<BaggagePiece>() : new[] { BaggagePiece.FromBaggageRficSubcode(context, RficSubcode) };
		}

		public async Task<BaggagePiece[]> GetBaggagePiecesAsync(DataContext context, CancellationToken ct)
		{
			if (RficCode != "C" || string.IsNullOrWhiteSpace(RficSubcode))
				return Array.Empty<BaggagePiece>();
			return new[] { await BaggagePiece.FromBaggageRficSubcodeAsync(context, RficSubcode, ct).ConfigureAwait(false) };
		}

		/// <summary>
		/// The office to work with the EMD in: its issuing office, else the default office.
		/// </summary>
		public string GetPcc(DataContext context, GdsEnum gds, string defaultPcc)
		{
			return string.IsNullOrWhiteSpace(Pcc) ? defaultPcc : Pcc;
		}

		/// <summary>
		/// The EMD with the number; with a known system only when it was issued there. Null when
		/// there is none.
		/// </summary>
		public static GdsEmd GetEmd(DataContext context, string emdNumber, GdsEnum gds)
		{
			if (string.IsNullOrWhiteSpace(emdNumber)) return null;
			var emd = ObjectFabric.GetObject<GdsEmd>(DecodeId(emdNumber), context, false);
			return emd != null && (gds == GdsEnum.Unknown || emd.Gds == gds) ? emd : null;
		}

		public static async Task<GdsEmd> GetEmdAsync(DataContext context, string emdNumber, GdsEnum gds, CancellationToken ct)
		{
			if (string.IsNullOrWhiteSpace(emdNumber)) return null;
			var emd = await ObjectFabric.GetObjectAsync<GdsEmd>(DecodeId(emdNumber), context, false, ct).ConfigureAwait(false);
			return emd != null && (gds == GdsEnum.Unknown || emd.Gds == gds) ? emd : null;
		}

		/// <summary>
		/// All EMDs of the booking, in order of number.
		/// </summary>
		public static GdsEmd[] GetBookingEmds(DataContext context, string gdsBookingId)
		{
			return ObjectFabric.SearchObjects<GdsEmd>(GetBookingParameters(gdsBookingId), context, false).ToArray();
		}

		public static async Task<GdsEmd[]> GetBookingEmdsAsync(DataContext context, string gdsBookingId, CancellationToken ct)
		{
			var list = await ObjectFabric.SearchObjectsAsync<GdsEmd>(GetBookingParameters(gdsBookingId), context, false, ct).ConfigureAwait(false);
			return list.ToArray();
		}

		private static List<BackendParameter> GetBookingParameters(string gdsBookingId)
		{
			return new List<BackendParameter>
			{
				new("GdsBookingId", gdsBookingId, BackendParameterCompareEnum.EQ),
				new("EmdNumber", "ASC", BackendParameterCompareEnum.Order)
			};
		}

		/// <summary>
		/// The office the EMD was issued in; null when it is not known.
		/// </summary>
		public Task<GdsOfficeInfo> GetIssueOfficeAsync(DataContext context, CancellationToken ct)
			=> string.IsNullOrWhiteSpace(Pcc) ? Task.FromResult<GdsOfficeInfo>(null) : GdsOfficeInfo.GetOfficeInfoAsync(context, Gds, Pcc, ct: ct);

		/// <summary>
		/// The issue date in the local time of the issuing office's city; a date without time
		/// (midnight) is returned as it is.
		/// </summary>
		public async Task<DateTime?> GetLocalIssuedDateAsync(DataContext context, CancellationToken ct)
		{
			if (IssueDate is null) return null;
			if (IssueDate.Value.TimeOfDay == TimeSpan.Zero) return IssueDate.Value.Date;
			var office = await GetIssueOfficeAsync(context, ct).ConfigureAwait(false);
			var city = office is null ? null : await office.HomeCityAsync(context, ct).ConfigureAwait(false);
			return city?.UtcToLocalTime(context, IssueDate.Value);
		}

		/// <summary>
		/// True when the EMD is not voided and its void window, by the void period of the given
		/// office, is still open (the carrier's no-void rules for the ticket it belongs to count too).
		/// </summary>
		public async Task<bool> IsInVoidPeriodAsync(DataContext context, GdsEnum gds, string pcc, CancellationToken ct)
		{
			if (IsVoided) return false;
			var office = string.IsNullOrWhiteSpace(pcc) ? null : await GdsOfficeInfo.GetOfficeInfoAsync(context, gds, pcc, ct: ct).ConfigureAwait(false);
			var issuedLocal = await GetLocalIssuedDateAsync(context, ct).ConfigureAwait(false);
			var carrierCode = GdsTicketTiny.GetCarrierCodeFromTicketNumber(context, EmdNumber);
			var conditions = await GdsTicket.GetVoidConditionsAsync(string.IsNullOrWhiteSpace(TicketNumber) ? null : TicketNumber, EmdNumber, null, carrierCode,
				issuedLocal, office, context, null, ct, null).ConfigureAwait(false);
			return conditions.VoidPossible;
		}

		public override string ToString()
		{
			return $"EMD {DisplayEmdNumber} {RficCode}/{RficSubcode} {TotalPrice}";
		}

		/// <summary>
		/// The short form, or with fullOutput also the passenger, the service name and one line
		/// per coupon (number, segment, status).
		/// </summary>
		public string ToString(bool fullOutput)
		{
			if (!fullOutput)
				return ToString();
			var sb = new System.Text.StringBuilder();
			sb.Append(ToString()).Append(": ").Append(PaxSurname).Append('/').Append(PaxFirstname);
			if (!string.IsNullOrWhiteSpace(CommercialName))
				sb.Append(' ').Append(CommercialName);
			foreach (var cpn in Coupons ?? Array.Empty<GdsOptionalServiceCoupon>())
				sb.AppendLine().Append("  #").Append(cpn.EmdCoupon).Append(' ').Append(cpn.ToString(true)).Append(' ').Append(cpn.CouponStatus);
			return sb.ToString();
		}

		/// <summary>
		/// Whether the EMD may be voided now: by its first dated coupon's departure, its issue
		/// time (in the local time of the issuing office's city), its issuing office and the
		/// carrier's void rules, as for a ticket. An EMD with a coupon in a status that does not
		/// allow voiding cannot be voided.
		/// </summary>
		public async Task<VoidConditions> GetVoidConditionsAsync(DataContext context, CancellationToken ct, DateTime? checkTimeUtc = null)
		{
			var office = await GdsOfficeInfo.GetOfficeInfoAsync(context, Gds, Pcc, false, ct).ConfigureAwait(false)
			             ?? await GdsOfficeInfo.GetOfficeInfoAsync(context, 0, Pcc, false, ct).ConfigureAwait(false);
			DateTime? issuedLocal = null;
			if (IssueDate.HasValue)
			{
				// A midnight issue time is a date only, taken without conversion.
				issuedLocal = IssueDate.Value.TimeOfDay == TimeSpan.Zero
					? IssueDate.Value.Date
					: (office == null ? null : await office.HomeCityAsync(context, ct).ConfigureAwait(false))?.UtcToLocalTime(context, IssueDate.Value);
			}
			DateTime? departureUtc = null;
			var firstCoupon = Coupons?.FirstOrDefault(c => c.DepartureDateTime != default && c.DepartureDateTime != DateTime.MaxValue);
			if (firstCoupon != null)
			{
				var departure = firstCoupon.GetDepartureDateTimeUtc(context, null);
				if (departure != DateTime.MaxValue) departureUtc = departure;
			}
			string nonVoidableReason = null;
			if (Coupons?.Length > 0 && Coupons.Any(c => !c.IsVoidableStatus))
				nonVoidableReason = "The status of one of the EMD coupons does not allow the EMD to be voided. Voiding is not possible.";
			return await GdsTicket.GetVoidConditionsAsync(TicketNumber, EmdNumber, departureUtc, SupplierCode, issuedLocal, office,
				context, checkTimeUtc, ct, nonVoidableReason).ConfigureAwait(false);
		}
	}
}
