using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BrivoLio;
using BelbeRix;

namespace EVDEFEN.Travel.DataFabric
{
	/// <summary>
	/// One improvement proposal found for a booking (a rebooking, a better price or a split): the
	/// current and the proposed totals with the profit, the proposed evaluations, and the times it
	/// was detected. A proposal stays active until it is closed (realized or missed). Stored in the
	/// ImprovementProposalSummary table by booking id.
	/// </summary>
	[DataContract]
	[DbBackendTable("ImprovementProposalSummary")]
	public class ImprovementProposalSummary : PersistentObject
	{
		/// <summary>
		/// One detection of the proposal: when it was found and by which scheme run.
		/// </summary>
		public record DetectedRecord(DateTime Detected, string? InstanceId = null);

		/// <summary>
		/// The scheme run a proposal is detected in.
		/// </summary>
		public class Instance
		{
			public Instance(Guid guidId, string? schemeId)
			{
				GuidId = guidId;
				SchemeId = schemeId;
			}

			public Guid GuidId { get; }

			public string? SchemeId { get; }
		}

		public ImprovementProposalSummary() : this(false)
		{
		}

		public ImprovementProposalSummary(bool editMode) : base(editMode)
		{
		}

		/// <summary>
		/// The text form of <see cref="Index"/>; setting a non-numeric string throws.
		/// </summary>
		public override string Id
		{
			get => Index.ToString();
			protected set => Index = long.Parse(value);
		}

		public override List<BackendParameter> GetSelectParameters(string tableName)
		{
			return new List<BackendParameter>
			{
				new BackendParameter("Id", Index, BackendParameterCompareEnum.EQ)
			};
		}

		// Assigned by the database on insert.
		[DataMember]
		[DbBackendColumn("Id", IsKey = true, IsDbAutogenerate = true, Order = 1)]
		public long Index { get; set; }

		[DataMember]
		[DbBackendColumn("BookingId", MaxLength = 50, Order = 2, IsNullable = false)]
		[DbIndex("_bid", 1)]
		public string BookingId { get; set; } = "";

		/// <summary>
		/// The scheme whose run found the proposal, if any.
		/// </summary>
		[DataMember]
		[DbBackendColumn("SchemeId", MaxLength = 50, Order = 3, IsNullable = true)]
		public string? SchemeId { get; set; }

		[DataMember]
		[DbBackendColumn("ImprovementType", ConvertTo = typeof(string), MaxLength = 20, Order = 4)]
		public ImprovementEnum ImprovementType { get; set; }

		[DataMember]
		[DbBackendColumn("Created", Order = 5, DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc)]
		public DateTime Created { get; set; }

		/// <summary>
		/// When the proposal stopped being active (realized or missed); null while active.
		/// </summary>
		[DataMember]
		[DbBackendColumn("Closed", Order = 6, IsNullable = true, DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc)]
		public DateTime? Closed { get; set; }

		/// <summary>
		/// True when the proposal was closed by being carried out, false when it was missed.
		/// </summary>
		[DataMember]
		[DbBackendColumn("Realized", Order = 12, Default = false)]
		public bool Realized { get; set; }

		/// <summary>
		/// The pricing the proposal was found for.
		/// </summary>
		[DataMember]
		[DbBackendColumn("PricingId", Order = 13)]
		public long PricingId { get; set; }

		/// <summary>
		/// The pricing solution of that pricing.
		/// </summary>
		[DataMember]
		[DbBackendColumn("SolutionId", Order = 17)]
		public long PricingSolutionId { get; set; }

		/// <summary>
		/// The office the proposed prices were found in, the office to store quotes in, and the
		/// office the booking was in before.
		/// </summary>
		[DataMember]
		[DbBackendColumn("PCC", MaxLength = 15, Order = 14, IsNullable = true)]
		public string? Pcc { get; set; }

		[DataMember]
		[DbBackendColumn("PqPCC", MaxLength = 15, Order = 15, IsNullable = true)]
		public string? PqPcc { get; set; }

		[DataMember]
		[DbBackendColumn("PreviousPCC", MaxLength = 15, Order = 16, IsNullable = true)]
		public string? PreviousPcc { get; set; }

		[DataMember]
		[DbBackendColumn("ExistingTotal", ConvertTo = typeof(string), MaxLength = 39, Order = 7)]
		public MoneyValue ExistingTotal { get; set; }

		[DataMember]
		[DbBackendColumn("ProposedTotal", ConvertTo = typeof(string), MaxLength = 39, Order = 8)]
		public MoneyValue ProposedTotal { get; set; }

		[DataMember]
		[DbBackendColumn("Profit", ConvertTo = typeof(string), MaxLength = 39, Order = 9)]
		public MoneyValue Profit { get; set; }

		[DbBackendColumn("Detected", Order = 10, IsNullable = true)]
		[JsonIgnore]
		protected string? DetectedJson
		{
			get => Detected == null || Detected.Count == 0 ? null : JsonHelper.ObjectToJson(Detected);
			set => Detected = string.IsNullOrWhiteSpace(value) ? new List<DetectedRecord>() : JsonHelper.JsonToObject<List<DetectedRecord>>(value);
		}

		/// <summary>
		/// Every detection of the proposal, oldest first.
		/// </summary>
		[DataMember]
		public List<DetectedRecord> Detected { get; set; } = new();

		[DbBackendColumn("ProposedEvaluations", Order = 11, IsNullable = true)]
		[JsonIgnore]
		protected string? ProposedEvaluationsJson
		{
			get => ProposedEvaluations == null ? null : JsonHelper.ObjectToJson(ProposedEvaluations, JsonHelper.TypedSettings);
			set => ProposedEvaluations = string.IsNullOrWhiteSpace(value) ? null : JsonHelper.JsonToObject<GdsEvaluation[]>(value, JsonHelper.TypedSettings);
		}

		/// <summary>
		/// The prices the proposal would give, one per passenger group.
		/// </summary>
		[DataMember]
		public GdsEvaluation[]? ProposedEvaluations { get; set; }

		public bool IsActive => Closed == null;

		/// <summary>
		/// A rebooking proposal suggests changing segments, not only the price.
		/// </summary>
		public bool HasRebookSuggestion => ImprovementType == ImprovementEnum.Rebook;

		/// <summary>
		/// True when one of the proposed evaluations prices the passenger with this tattoo.
		/// </summary>
		public bool HasPaxImprovement(string tattoo) =>
			!string.IsNullOrWhiteSpace(tattoo) &&
			ProposedEvaluations?.Any(x => x.PaxIndexes?.Contains(tattoo) == true) == true;

		/// <summary>
		/// True when one of the proposed evaluations prices passengers of this type.
		/// </summary>
		public bool HasPaxTypeImprovement(string paxType) =>
			ProposedEvaluations?.Any(x => string.Equals(x.PaxType, paxType, StringComparison.OrdinalIgnoreCase)) == true;

		public bool HasAdultImprovement => HasPaxTypeImprovement("ADT");

		/// <summary>
		/// True when the proposal was active at some moment between the two times: made by the end
		/// and not closed before the start.
		/// </summary>
		public bool ActiveOnTimeInterval(DateTime fromUtc, DateTime toUtc) =>
			Created <= toUtc && (Closed == null || Closed >= fromUtc);

		static List<BackendParameter> GetBookingParameters(string bookingId, bool activeOnly)
		{
			var parameters = new List<BackendParameter>
			{
				new BackendParameter("BookingId", bookingId, BackendParameterCompareEnum.EQ)
			};
			if (activeOnly)
				parameters.Add(new BackendParameter("Closed", null, BackendParameterCompareEnum.IsNull));
			parameters.Add(new BackendParameter("Id", "ASC", BackendParameterCompareEnum.SortOrder));
			return parameters;
		}

		/// <summary>
		/// The active proposals of the booking, oldest first.
		/// </summary>
		public static ImprovementProposalSummary[] GetActiveProposals(DataContext context, GdsBooking book) =>
			ObjectFabric.SearchObjects<ImprovementProposalSummary>(GetBookingParameters(book.GdsBookingId, true), context, false).ToArray();

		public static async Task<ImprovementProposalSummary[]> GetActiveProposalsAsync(DataContext context, GdsBooking book, CancellationToken ct) =>
			(await ObjectFabric.SearchObjectsAsync<ImprovementProposalSummary>(GetBookingParameters(book.GdsBookingId, true), context, false, ct).ConfigureAwait(false)).ToArray();

		/// <summary>
		/// Every proposal of the booking, active or closed, oldest first.
		/// </summary>
		public static async Task<ImprovementProposalSummary[]> GetAllProposalsAsync(DataContext context, GdsBooking book, CancellationToken ct) =>
			(await ObjectFabric.SearchObjectsAsync<ImprovementProposalSummary>(GetBookingParameters(book.GdsBookingId, false), context, false, ct).ConfigureAwait(false)).ToArray();

		public static bool HasActiveProposals(DataContext context, string bookingId) =>
			ObjectFabric.IsExist(typeof(ImprovementProposalSummary), new List<BackendParameter>
			{
				new BackendParameter("BookingId", bookingId, BackendParameterCompareEnum.EQ),
				new BackendParameter("Closed", null, BackendParameterCompareEnum.IsNull)
			}, context);

		/// <summary>
		/// Profit of the proposal in percent of the existing total.
		/// </summary>
		[JsonIgnore]
		public decimal ProfitPercent => MoneyValue.Percent(Profit, ExistingTotal);

		/// <summary>
		/// The largest profit for one passenger of the given type: the existing price of one
		/// passenger (the existing total shared by all proposed passengers) less the price without
		/// markup of one passenger of a proposed evaluation of that type. Null when no evaluation
		/// prices that type.
		/// </summary>
		public MoneyValue? MaxPaxTypeProfit(string paxType) =>
			PaxTypeProfits(paxType).Select(x => x.Profit).OrderByDescending(x => x.Amount ?? decimal.MinValue).FirstOrDefault();

		/// <summary>
		/// The largest profit for one passenger of the given type in percent of the existing price
		/// of one passenger; 0 when no evaluation prices that type.
		/// </summary>
		public decimal MaxPaxProfitPercent(string paxType) =>
			PaxTypeProfits(paxType).Select(x => MoneyValue.Percent(x.Profit, x.ExistingPerPax)).DefaultIfEmpty(0m).Max();

		[JsonIgnore]
		public MoneyValue? MaxAdultProfit => MaxPaxTypeProfit("ADT");

		[JsonIgnore]
		public decimal MaxAdultProfitPercent => MaxPaxProfitPercent("ADT");

		private IEnumerable<(MoneyValue Profit, MoneyValue ExistingPerPax)> PaxTypeProfits(string paxType)
		{
			var evaluations = ProposedEvaluations ?? Array.Empty<GdsEvaluation>();
			var paxCount = evaluations.Sum(x => x.PaxCount);
			if (paxCount == 0 || ExistingTotal?.Amount == null) yield break;
			var existingPerPax = ExistingTotal / paxCount;
			foreach (var evaluation in evaluations.Where(x => x.PaxCount > 0 && string.Equals(x.PaxType, paxType, StringComparison.OrdinalIgnoreCase)))
				yield return (existingPerPax - (evaluation.Total - evaluation.Markup), existingPerPax);
		}

		/// <summary>
		/// Whether the system may carry the proposal out, it was found for a ticket, or it only
		/// informs (see <see cref="ImprovementProposalType"/>).
		/// </summary>
		[DataMember]
		[DbBackendColumn("ProposalType", ConvertTo = typeof(string), MaxLength = 30, Order = 18, Default = nameof(ImprovementProposalType.Improvement))]
		public ImprovementProposalType ProposalType { get; set; }

		/// <summary>
		/// The key of the item the proposal was found for: the ticket number of a
		/// <see cref="ImprovementProposalType.NewTicketedImprovement"/>; null otherwise.
		/// </summary>
		[DataMember]
		[DbBackendColumn("KeyId", MaxLength = 50, Order = 19, IsNullable = true)]
		public string? KeyId { get; set; }

		/// <summary>
		/// The proposal's plain values (ids, kinds, times, offices and totals, without the proposed
		/// evaluations) as one JSON object, e.g. to look for an office among them.
		/// </summary>
		public string SimpleKeyValueJsonData(JsonHelperSettings settings) =>
			JsonHelper.ObjectToJson(new Dictionary<string, object?>
			{
				[nameof(Id)] = Id,
				[nameof(BookingId)] = BookingId,
				[nameof(SchemeId)] = SchemeId,
				[nameof(ImprovementType)] = ImprovementType.ToString(),
				[nameof(ProposalType)] = ProposalType.ToString(),
				[nameof(KeyId)] = KeyId,
				[nameof(Created)] = Created,
				[nameof(Closed)] = Closed,
				[nameof(Realized)] = Realized,
				[nameof(PricingId)] = PricingId,
				[nameof(PricingSolutionId)] = PricingSolutionId,
				[nameof(Pcc)] = Pcc,
				[nameof(PqPcc)] = PqPcc,
				[nameof(PreviousPcc)] = PreviousPcc,
				[nameof(ExistingTotal)] = ExistingTotal?.ToString(),
				[nameof(ProposedTotal)] = ProposedTotal?.ToString(),
				[nameof(Profit)] = Profit?.ToString()
			}, settings);
	}
}
