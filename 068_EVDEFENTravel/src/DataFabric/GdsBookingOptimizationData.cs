/*
 * Keeps one persisted optimization record per booking and scheme, keyed "GdsBookingId|SchemeId".
 * It stores price-quote snapshots as JSON columns: original, start, reference, previous, actual
 * and evaluated values. Alongside them it keeps running money totals of cost changes by cause,
 * each with the time its last profit was taken. Each Add…Increase method measures ActualValues
 * against the baseline from GetPreviousPqs, adds that delta to its bucket, saves change facts, and
 * then either marks improvement proposals missed or realizes them. ApplyActualValues must run
 * before those methods, and the Fix… methods move the baseline. CalculateFields runs before every
 * save and derives the booking value, the service and non-service split, and TotalIncrease.
 */
using Newtonsoft.Json;
using Serilog;
using System.Globalization;
using System.Runtime.Serialization;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.I18n;
using EVDEFEN.Mail;
using EVDEFEN.Processor;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.DataFabric 
{
	[DbBackendTable("GdsOptimization")]
	[DataContract]
	public class GdsBookingOptimizationData : PersistentObject
	{
		/// <summary>
		/// One issued ticket and its issue time. It is stored as "number,yyyy-MM-dd HH:mm:ss", with
		/// items joined by ';' in TicketsHistoryString.
		/// </summary>
		public class TicketHistoryItem
		{
			public string TicketNo;
			public DateTime Issued;

			public override string ToString()
			{
				// Invariant culture and a fixed 24-hour pattern keep the text readable by Parse on
				// any server locale.
				return string.Format(CultureInfo.InvariantCulture, "{0},{1:yyyy-MM-dd HH:mm:ss}", TicketNo, Issued);
			}

			/// <summary>
			/// Returns null for null or blank input and for text with no comma. Parts after the
			/// second are ignored. The date must match the ToString pattern exactly, or ParseExact
			/// throws and the whole TicketsHistoryString setter fails.
			/// </summary>
			public static TicketHistoryItem? Parse(string? value)
			{
				TicketHistoryItem? item = null;
				if (!string.IsNullOrWhiteSpace(value))
				{
					string[] parts = value.Split(',');
					if (parts.Length > 1)
					{
						item = new TicketHistoryItem();
						item.TicketNo = parts[0];
						item.Issued = DateTime.ParseExact(parts[1], "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
					}
				}
				return item;
			}
		}

		/// <summary>
		/// Shared by every JSON column in this record. TypeNameHandling.Objects writes each
		/// object's type name into the JSON, so subclasses of GdsPQ come back as their own types.
		/// CalculateFields depends on this when it filters ActualValues with
		/// OfType&lt;GdsTicketedValue&gt;.
		/// </summary>
		static JsonHelperSettings _gdsPqJsonSettings = new JsonHelperSettings() { TypeNameHandling = TypeNameHandling.Objects };

		[DbBackendColumn("LastPaxTotalIncrease", Order = 12, ConvertTo = typeof(string))]
		[DataMember]
		public PaxCostsIncreases? LastPaxCostsIncrease;

		/// <summary>
		/// A ticket number with its last seen status. The list of these tells
		/// UpdateKnownTicketNumbers which tickets are new or have changed status.
		/// </summary>
		public class KnownTicket
		{
			/// <summary>
			/// Reads the text written by ToString back in the KnownTicketNumbersString setter. The
			/// first piece is the number and the second, if present, is the status, so a bare
			/// number gives a null Status.
			/// </summary>
			public KnownTicket(string v)
			{
				string[] arr = v.SplitToArray();
				TicketNumber = arr[0];
				if (arr.Length > 1)
					Status = arr[1];
			}

			/// <summary>
			/// Used by Json.NET when the class is deserialized, so both values are restored through
			/// this constructor despite the private setters.
			/// </summary>
			[JsonConstructor]
			public KnownTicket(string ticketNumber, string status)
			{
				TicketNumber = ticketNumber;
				Status = status;
			}

			public KnownTicket(KnownTicket ticket)
				: this(ticket.TicketNumber, ticket.Status)
			{
			}

			public string TicketNumber { get; private set; }
			public string? Status { get; private set; }

			/// <summary>
			/// Writes "number status". The KnownTicketNumbersString getter joins these with ';' and
			/// removes exact duplicates only.
			/// </summary>
			public override string ToString()
			{
				return $"{TicketNumber} {Status}";
			}
		}

		readonly ILogger _logger = Log.ForContext<GdsBookingOptimizationData>();

		[DbBackendColumn("GdsBookingId", IsKey = true, Order = 0, MaxLength = 50)]
		[DbForeignKey("_bid", typeof(GdsBooking), "GdsBookingId")]
		[DbIndex("_1")]
		[DataMember]
		public string GdsBookingId { get; set; } = "";

		/// <summary>
		/// Cache for GdsType, filled the first time the booking id is decoded.
		/// </summary>
		GdsEnum _gdsType = GdsEnum.Unknown;

		/// <summary>
		/// Creates the lists empty so the Add and Update methods can append without null checks,
		/// even before any column is loaded.
		/// </summary>
		public GdsBookingOptimizationData(bool editMode)
			: base(editMode)
		{
			TicketsHistory = new List<TicketHistoryItem>();
			KnownTickets = new List<KnownTicket>();
			VCardIds = new List<long>();
			FreshTickets = new List<GdsTicketTiny>();
		}

		/// <summary>
		/// Builds a fresh record for a booking entering a scheme. Only entries that are GdsPQ are
		/// kept from originalValues, and null input leaves OriginalValues null. FirstRunCompleted
		/// is set to false explicitly rather than left null.
		/// </summary>
		public GdsBookingOptimizationData(GdsBooking book, Guid schemeGuid, string? operationalPcc, string? operationalCurrency, IEnumerable<GdsFixedPQ>? originalValues)
			: this(true)
		{
			SetBooking(book);
			SchemeId = schemeGuid;
			OperationalPCC = operationalPcc;
			OperationalCurrency = operationalCurrency;
			OriginalValues = originalValues?.OfType<GdsPQ>().ToArray();
			FirstRunCompleted = false;
		}

		public override string Id
		{
			// The getter composes the two key columns. The setter splits on the first '|':
			// "ABC|<guid>" gives GdsBookingId "ABC" and that scheme. A missing or unparseable guid
			// part gives Guid.Empty, and blank input resets both parts.
			get => $"{GdsBookingId}|{SchemeId}";
			protected set
			{
				if (!string.IsNullOrWhiteSpace(value))
				{
					var id = value.Split('|');
					GdsBookingId = id[0];
					Guid guid = Guid.Empty; if (id.Length > 1) Guid.TryParse(id[1], out guid);
					SchemeId = guid;
				}
				else
				{
					GdsBookingId = "";
					SchemeId = Guid.Empty;
				}
			}
		}

		/// <summary>
		/// Selects by both key columns, matching the composite key in the Id getter.
		/// </summary>
		public override List<BackendParameter> GetSelectParameters(string? tableName)
		{
			var @params = new List<BackendParameter>();
			@params.Add(new BackendParameter("GdsBookingId", GdsBookingId));
			@params.Add(new BackendParameter("SchemeId", SchemeId));
			return @params;
		}

		[Obsolete("Use GdsBookingId instead", true)]
		[DbBackendColumn("BookingId", Order = 0, MaxLength = 255, IsNullable = false)]
		[DbIndex("_bookid")]
		[DataMember]
		public string BookingId
		{
			// Composed from a fixed type-name prefix and GdsBookingId. Values written to the
			// setter are discarded. The Find overloads that take a whole booking query this column
			// with a full booking id.
			get => "EVDEFEN.Travel.DataFabric.GdsBooking, EVDEFEN.Travel|" + GdsBookingId;
			set { }
		}

		[DbBackendColumn("SchemeId", IsKey = true, Order = 1)]
		[DbIndex("_1", 2)]
		[DataMember]
		public Guid SchemeId { get; set; }

		[DbBackendColumn("BeforeSplitPqs", Order = 3)]
		string BeforeSplitPqsString
		{
			// Every JSON column getter and setter pair converts one snapshot array to and from its
			// column. The '!' asserts that the serializer returns a non-null string for this
			// column.
			get => JsonHelper.ObjectToJson(BeforeSplitPqs, _gdsPqJsonSettings)!;
			set => BeforeSplitPqs = JsonHelper.JsonToObject<GdsPQ[]>(value, _gdsPqJsonSettings);
		}

		[DataMember]
		public GdsPQ[]? BeforeSplitPqs { get; set; }

		[DbBackendColumn("OriginalValues", Order = 3)]
		string? OriginalValuesString
		{
			// Unlike its neighbours, this column is nullable on both sides, so a record with no
			// original values can store and reload a null column.
			get => JsonHelper.ObjectToJson(OriginalValues, _gdsPqJsonSettings);
			set => OriginalValues = JsonHelper.JsonToObject<GdsPQ[]?>(value, _gdsPqJsonSettings);
		}

		[DataMember]
		public GdsPQ[]? OriginalValues { get; private set; }

		[DbBackendColumn("ReferenceValues", Order = 3)]
		string ReferenceValuesString
		{
			get => JsonHelper.ObjectToJson(ReferenceValues, _gdsPqJsonSettings)!;
			set => ReferenceValues = JsonHelper.JsonToObject<GdsPQ[]>(value, _gdsPqJsonSettings);
		}

		[DataMember]
		public GdsPQ[]? ReferenceValues { get; private set; }

		/// <summary>
		/// The time the reference snapshot was taken by FixReferenceValue.
		/// </summary>
		[DbBackendColumn("ReferenceValuesDate", Order = 3, DateTimeKindProcessing = DateTimeKindProcessingEnum.Unspecified)]
		[DataMember]
		public DateTime? ReferenceValuesDate { get; set; }

		/// <summary>
		/// This is the second fallback baseline in GetPreviousPqs, after PreviousValues.
		/// </summary>
		[DbBackendColumn("LastPqValues", Order = 4)]
		string LastPqValuesString
		{
			get => JsonHelper.ObjectToJson(LastPqValues, _gdsPqJsonSettings)!;
			set => LastPqValues = JsonHelper.JsonToObject<GdsPQ[]>(value, _gdsPqJsonSettings);
		}

		[DataMember]
		public GdsPQ[]? LastPqValues { get; set; }

		/// <summary>
		/// Written once, on the first run, by StoreStartValues. Its total feeds StartCostsTotal and
		/// so StartIncrease.
		/// </summary>
		[DbBackendColumn("StartValues", Order = 5)]
		string StartValuesString
		{
			get => JsonHelper.ObjectToJson(StartValues, _gdsPqJsonSettings)!;
			set => StartValues = JsonHelper.JsonToObject<GdsPQ[]>(value, _gdsPqJsonSettings);
		}

		[DataMember]
		public GdsPQ[]? StartValues { get; private set; }

		/// <summary>
		/// The main baseline for every Add…Increase delta. FixPreviousCosts, FixOfflineChanges and
		/// ApplyActualValues write it through PreviousValuesString, not by assigning the array.
		/// </summary>
		[DbBackendColumn("PreviousValues", Order = 6)]
		string PreviousValuesString
		{
			get => JsonHelper.ObjectToJson(PreviousValues, _gdsPqJsonSettings)!;
			set => PreviousValues = JsonHelper.JsonToObject<GdsPQ[]>(value, _gdsPqJsonSettings);
		}

		[DataMember]
		public GdsPQ[]? PreviousValues { get; set; }

		/// <summary>
		/// The booking value copied from CurrentBookingValue whenever the baseline is moved.
		/// </summary>
		[DbBackendColumn("PreviousBookingValue", Order = 7, ConvertTo = typeof(string), MaxLength = 39)]
		[DataMember]
		public MoneyValue? PreviousBookingValue { get; protected set; }

		/// <summary>
		/// The latest priced quotes of the booking, set by ApplyActualValues. Every Add…Increase
		/// method compares these with the baseline.
		/// </summary>
		[DbBackendColumn("ActualValues", Order = 8)]
		string ActualValuesString
		{
			get => JsonHelper.ObjectToJson(ActualValues, _gdsPqJsonSettings)!;
			set => ActualValues = JsonHelper.JsonToObject<GdsPQ[]>(value, _gdsPqJsonSettings);
		}

		[DataMember]
		public GdsPQ[]? ActualValues { get; private set; }

		[DbBackendColumn("ActualEvaluated", Order = 8)]
		string ActualEvaluatedString
		{
			get => JsonHelper.ObjectToJson(ActualEvaluated, _gdsPqJsonSettings)!;
			set => ActualEvaluated = JsonHelper.JsonToObject<GdsPQ[]>(value, _gdsPqJsonSettings);
		}

		[DataMember]
		public GdsPQ[]? ActualEvaluated { get; private set; }

		[DbBackendColumn("PreviousEvaluated", Order = 6)]
		string PreviousEvaluatedString
		{
			get => JsonHelper.ObjectToJson(PreviousEvaluated, _gdsPqJsonSettings)!;
			set => PreviousEvaluated = JsonHelper.JsonToObject<GdsPQ[]>(value, _gdsPqJsonSettings);
		}

		[DataMember]
		public GdsPQ[]? PreviousEvaluated { get; set; }

		/// <summary>
		/// Not a DataMember. It is only recomputed by CalculateFields, so it is stale between
		/// changing ActualValues and the next save.
		/// </summary>
		[DbBackendColumn("CurrentBookingValue", Order = 9, ConvertTo = typeof(string), MaxLength = 39)]
		public MoneyValue? CurrentBookingValue { get; private set; }

		[DbBackendColumn("IdealEvaluated", Order = 10)]
		string IdealEvaluatedString
		{
			get => JsonHelper.ObjectToJson(IdealEvaluated, _gdsPqJsonSettings)!;
			set => IdealEvaluated = JsonHelper.JsonToObject<GdsEvaluation[]>(value, _gdsPqJsonSettings);
		}

		[DataMember]
		public GdsEvaluation[]? IdealEvaluated { get; set; }

		[DbBackendColumn("IdealCostsTotal", Order = 11, ConvertTo = typeof(string), MaxLength = 39)]
		public MoneyValue IdealCostsTotal
		{
			// Derived from IdealEvaluated on each read. The empty setter discards the stored
			// column value on load.
			get { return IdealEvaluated?.GrandTotal() ?? MoneyValue.Empty; }
			private set { }
		}

		[DbBackendColumn("IdealProfit", Order = 13, ConvertTo = typeof(string), MaxLength = 39)]
		[DataMember]
		public MoneyValue IdealProfit
		{
			// Computed as original minus ideal plus SplitIncrease; for example 1000 − 800 + 50 =
			// 250. It is Empty when the ideal total is zero or there is no original total. Any
			// exception from the money arithmetic is logged and gives Empty instead of failing the
			// save.
			get
			{
				try
				{
					if (!IdealCostsTotal.IsZero && OriginalCostsTotal != null)
						return OriginalCostsTotal - IdealCostsTotal + SplitIncrease;
				}
				catch (Exception e)
				{
					_logger.Error(e, "IdealProfit_get");
				}
				return MoneyValue.Empty;
			}
			private set { }
		}

		[DbBackendColumn("ChangeOfficeIncrease", Order = 14, ConvertTo = typeof(string), MaxLength = 39)]
		[DataMember]
		public MoneyValue ChangeOfficeIncrease { get; set; }

		[DbBackendColumn("CurrencyIncrease", Order = 15, ConvertTo = typeof(string), MaxLength = 39)]
		[DataMember]
		public MoneyValue CurrencyIncrease { get; protected internal set; }

		[DbBackendColumn("OperatorIncrease", Order = 16, ConvertTo = typeof(string), MaxLength = 39)]
		[DataMember]
		public MoneyValue OperatorIncrease { get; set; }

		[DbBackendColumn("PricingIncrease", Order = 17, ConvertTo = typeof(string), MaxLength = 39)]
		[DataMember]
		public MoneyValue PricingIncrease { get; protected internal set; }

		[DbBackendColumn("PricingProfit", Order = 17, ConvertTo = typeof(string), MaxLength = 39)]
		[DataMember]
		public MoneyValue PricingProfit { get; protected internal set; }

		[DbBackendColumn("RebookIncrease", Order = 18, ConvertTo = typeof(string), MaxLength = 39)]
		[DataMember]
		public MoneyValue RebookIncrease { get; set; }

		[DbBackendColumn("SplitIncrease", Order = 19, ConvertTo = typeof(string), MaxLength = 39)]
		[DataMember]
		public MoneyValue SplitIncrease { get; set; }

		[DbBackendColumn("SystemSplitIncrease", Order = 19, ConvertTo = typeof(string), MaxLength = 39)]
		[DataMember]
		public MoneyValue SystemSplitIncrease { get; set; }

		[DbBackendColumn("PricingBeforeVoidIncrease", Order = 19, ConvertTo = typeof(string), MaxLength = 39)]
		[DataMember]
		public MoneyValue PricingBeforeVoidIncrease { get; protected internal set; }

		[DbBackendColumn("StartIncrease", Order = 20, ConvertTo = typeof(string), MaxLength = 39)]
		[DataMember]
		public MoneyValue StartIncrease { get; protected internal set; }

		[DbBackendColumn("NonServiceIncrease", Order = 21, ConvertTo = typeof(string), MaxLength = 39)]
		[DataMember]
		public MoneyValue NonServiceIncrease { get; protected set; }

		[DbBackendColumn("EmailIncrease", Order = 22, ConvertTo = typeof(string), MaxLength = 39)]
		[DataMember]
		public MoneyValue EmailIncrease { get; set; }

		[DbBackendColumn("ServiceIncrease", Order = 23, ConvertTo = typeof(string), MaxLength = 39)]
		[DataMember]
		public MoneyValue ServiceIncrease { get; protected set; }

		[DbBackendColumn("TotalIncrease", Order = 24, ConvertTo = typeof(string), MaxLength = 39)]
		[DataMember]
		public MoneyValue TotalIncrease { get; private set; }

		[DbBackendColumn("OptimizationEmailSent", Order = 25)]
		[DbIndex("_emailsent", IsDescendant = true)]
		[DataMember]
		public DateTime? OptimizationEmailSent { get; protected set; }

		public bool IsOptimizationEmailSent
		{
			get
			{
				// True only while an optimization email time exists, no email increase came at or
				// after it, and it is under 25 hours old. For example, an email sent 10 hours ago
				// with an email increase 20 hours ago gives true. AddEmailIncreaseAsync clears the
				// sent time, so a realized email always makes this false.
				bool business = OptimizationEmailSent.HasValue &&
						(!EmailIncreaseDate.HasValue || EmailIncreaseDate.Value < OptimizationEmailSent.Value) &&
							(DateTime.UtcNow.Subtract(OptimizationEmailSent.Value).TotalHours < 25);
				return business;
			}
		}

		[DbBackendColumn("EmailIncreaseDate", Order = 26)]
		[DataMember]
		public DateTime? EmailIncreaseDate { get; protected internal set; }

		[DbBackendColumn("LastProfitCheck", Order = 27)]
		[DataMember]
		public DateTime? LastProfitCheck { get; set; }

		[DbBackendColumn("FareChangeProfit", Order = 28, ConvertTo = typeof(string), MaxLength = 39)]
		[DataMember]
		public MoneyValue FareChangeProfit { get; set; }

		[DbBackendColumn("FareChangeIncrease", Order = 28, ConvertTo = typeof(string), MaxLength = 39)]
		[DataMember]
		public MoneyValue FareChangeIncrease { get; set; }

		/// <summary>
		/// The field holds a single string; nothing in this file reads or writes it.
		/// </summary>
		[DbBackendColumn("FareBasises", Order = 30)]
		[DataMember]
		public string? FareBasises { get; set; }

		[DbBackendColumn("TicketsTotal", Order = 32, ConvertTo = typeof(string), MaxLength = 39)]
		[DataMember]
		public MoneyValue TicketsTotal { get; private set; }

		[DbBackendColumn("TTL", Order = 40)]
		[DataMember]
		public DateTime? LastTicketingTimeLimit { get; set; }

		[DbBackendColumn("TTLInfo", Order = 41)]
		[DataMember]
		public string? LastTicketingTimeLimitInfo { get; set; }

		[DbBackendColumn("RebookToCheaperTry", Order = 50)]
		[DataMember]
		public int RebookToCheaperTryCount { get; set; }

		[DbBackendColumn("RebookToCheaperSuccess", Order = 51)]
		[DataMember]
		public int RebookToCheaperSuccessCount { get; set; }

		[DbBackendColumn("RebookToCheaperLastSuccess", Order = 52)]
		[DbIndex("_lastrebooked")]
		[DataMember]
		public DateTime? RebookToCheaperLastSuccessTimeUtc { get; set; }

		[DbBackendColumn("RebookToCheaperLastProfit", ConvertTo = typeof(string), MaxLength = 39, Order = 53)]
		[DataMember]
		public MoneyValue? RebookToCheaperLastProfit { get; set; }

		[DbBackendColumn(Order = 55, MaxLength = 50)]
		[DataMember]
		public string? OperationalPCC { get; set; }

		[DbBackendColumn(Order = 57, MaxLength = 3, FixedLength = true)]
		[DataMember]
		public string? OperationalCurrency { get; set; }

		[DbBackendColumn("Ticketed", Order = 60)]
		[DataMember]
		public DateTime? TicketedUtc { get; protected set; }

		[DbBackendColumn("FareType", ConvertTo = typeof(string), Order = 62, IsNullable = true)]
		public FareTypeEnum? OldFareType { get; set; }

		[DbBackendColumn("FareTypes", Order = 62, ConvertTo = typeof(int), Default = FareTypeEnum.Unknown)]
		FareTypeEnum? _fareType;
		[Obsolete("Use FareType from Pricing", true)]
		public FareTypeEnum FareType
		{
			get
			{
				// Migrates the old column: a stored Unknown is replaced by OldFareType on first
				// read. A null field is not migrated, because null is not equal to Unknown, and it
				// yields the enum's zero value.
				if (_fareType == FareTypeEnum.Unknown && OldFareType != FareTypeEnum.Unknown)
					_fareType = OldFareType;
				return _fareType.GetValueOrDefault();
			}
			set => _fareType = value;
		}

		[DbBackendColumn("DefaultFareType", ConvertTo = typeof(int), Order = 62, Default = FareTypeEnum.Unknown)]
		[DataMember]
		public FareTypeEnum DefaultFareType { get; set; }

		[Obsolete("Use DefaultFareType", true)]
		public void ApplyFareType(FareTypeEnum fareType)
		{
			FareType = CombineFareTypes(FareType, fareType);
		}

		/// <summary>
		/// Equal types give that type, and Any stays Any. Anything else gives Any: (A, A) → A, (A,
		/// B) → Any, (Any, B) → Any. An Unknown base combined with a known type also gives Any.
		/// </summary>
		public static FareTypeEnum CombineFareTypes(FareTypeEnum baseFareType, FareTypeEnum fareType)
		{
			// result=Any if there are different fare types
			if (baseFareType != fareType && baseFareType != FareTypeEnum.Any)
				return FareTypeEnum.Any;
			return baseFareType;
		}

		[DbBackendColumn("StartCostsTotal", Order = 70, ConvertTo = typeof(string), MaxLength = 39)]
		public MoneyValue? StartCostsTotal
		{
			get
			{
				// Each …CostsTotal property is derived from its snapshot array and is null when
				// the array is null. The empty setters discard the stored column on load.
				return StartValues?.GrandTotal();
			}
			set { }
		}

		[DbBackendColumn("OriginalCostsTotal", Order = 71, ConvertTo = typeof(string), MaxLength = 39)]
		public MoneyValue? OriginalCostsTotal
		{
			get
			{
				return OriginalValues?.GrandTotal();
			}
			set { }
		}

		[DbBackendColumn("ReferenceCostsTotal", Order = 71, ConvertTo = typeof(string), MaxLength = 39)]
		public MoneyValue? ReferenceCostsTotal
		{
			get
			{
				return ReferenceValues?.GrandTotal();
			}
			set { }
		}

		[DbBackendColumn("BeforeSplitTotal", Order = 71, ConvertTo = typeof(string), MaxLength = 39)]
		public MoneyValue? BeforeSplitTotal
		{
			get
			{
				return BeforeSplitPqs?.GrandTotal();
			}
			set { }
		}

		[DbBackendColumn("BaseFareCurrencies", Order = 65)]
		public string? BaseFareCurrencies
		{
			get
			{
				// Lists each distinct non-blank base-fare currency of the actual quotes, for
				// example "EUR,USD". It is null without actual values, and the setter ignores
				// stored text.
				if (ActualValues != null)
					return string.Join(",", ActualValues
						.Select(cst => cst.BaseFare?.Currency)
						.Where(s => !string.IsNullOrWhiteSpace(s))
						.Distinct());
				return null;
			}
			protected set { }
		}

		[DbBackendColumn("VCardIds", Order = 70)]
		protected string? VCardIdString
		{
			get
			{
				// An empty list is stored as null, not as an empty string.
				if (VCardIds != null && VCardIds.Count > 0)
				{
					return string.Join(",", VCardIds.Select(l => l.ToString()));
				}
				return null;
			}
			set
			{
				// Pieces that fail to parse become 0 and are then dropped together with genuine
				// zeros. Blank input gives an empty list, never null.
				if (!string.IsNullOrWhiteSpace(value))
				{
					string[] arr = value.SplitToArray();
					VCardIds = arr
						.Select(s =>
						{
							long id = 0;
							long.TryParse(s, out id);
							return id;
						})
						.Where(l => l != 0)
						.ToList();
				}
				else
					VCardIds = new List<long>();
			}
		}

		[DataMember]
		public List<long> VCardIds { get; private set; }

		/// <summary>
		/// Picks the baseline for deltas: PreviousValues, then LastPqValues, then OriginalValues. A
		/// level is skipped when it is null, empty, or has an infinite grand total. The result can
		/// still be null or unusable when OriginalValues is too.
		/// </summary>
		GdsPQ[]? GetPreviousPqs()
		{
			var previousPqs = PreviousValues;
			if (previousPqs == null || previousPqs.Length == 0 || previousPqs.GrandTotal()?.IsInfinity == true)
			{
				previousPqs = LastPqValues;
			}
			if (previousPqs == null || previousPqs.Length == 0 || previousPqs.GrandTotal()?.IsInfinity == true)
				previousPqs = OriginalValues;

			return previousPqs;
		}

		/// <summary>
		/// The evaluated total minus the actual total, both cleaned into the operational currency.
		/// It answers how far evaluation moved the booking from its priced value.
		/// </summary>
		public MoneyValue? GetEvaluatedIncrease(DataContext context)
		{
			MoneyValue? currentBookingValue = ActualEvaluated.CleanGrandTotal(context, OperationalCurrency);
			MoneyValue? previousValue = ActualValues.CleanGrandTotal(context, OperationalCurrency);
			return currentBookingValue - previousValue;
		}

		/// <summary>
		/// The same delta that each Add…Increase method books. For example, actual 1200 against a
		/// baseline of 1000 gives +200.
		/// </summary>
		public MoneyValue? GetCurrentIncrease(DataContext context)
		{
			var previousPqs = GetPreviousPqs();

			var currentBookingValue = ActualValues.CleanGrandTotal(context, OperationalCurrency);
			var previousValue = previousPqs.CleanGrandTotal(context, OperationalCurrency);
			return currentBookingValue - previousValue;
		}

		/// <summary>
		/// Per-passenger version of GetCurrentIncrease, computed over the same baseline.
		/// </summary>
		public PaxCostsIncreases? GetCurrentDeltas(DataContext context, GdsBooking book)
		{
			var previousPqs = GetPreviousPqs();
			return new PaxCostsIncreases(context, book, ActualValues, previousPqs, OperationalCurrency);
		}

		[DbBackendColumn("TicketsHistory", Order = 65)]
		public string? TicketsHistoryString
		{
			// Null when there is no history, so an empty list and a missing column store the same
			// value.
			get
			{
				if (TicketsHistory == null || TicketsHistory.Count == 0)
					return null;
				return string.Join(";", TicketsHistory.Select(h => h.ToString()));
			}
			set
			{
				// Always replaces the list. Pieces Parse cannot read, such as those without a
				// comma, are dropped silently.
				TicketsHistory = new List<TicketHistoryItem>();
				if (!string.IsNullOrWhiteSpace(value))
				{
					var arr = value.Split(';');
					foreach (var str in arr)
					{
						var h = TicketHistoryItem.Parse(str);
						if (h != null)
						{
							TicketsHistory.Add(h);
						}
					}
				}
			}
		}

		[DataMember]
		public List<TicketHistoryItem> TicketsHistory { get; private set; }

		[DbBackendColumn("KnownTickets", Order = 70)]
		public string? KnownTicketNumbersString
		{
			// Exact duplicate strings are removed, but two entries with the same number and
			// different statuses are both written.
			get
			{
				if (KnownTickets == null || KnownTickets.Count == 0)
					return null;
				return string.Join(";", KnownTickets.Select(t => t.ToString()).Distinct());
			}
			set
			{
				// The first entry read for each ticket number wins. Afterwards, any ticket in
				// TicketsHistory not yet known is added with status "OK". This merge only sees
				// TicketsHistory as it stands when this setter runs.
				KnownTickets = new List<KnownTicket>();
				if (!string.IsNullOrWhiteSpace(value))
				{
					var arr = value.Split(';');
					foreach (var str in arr)
					{
						var kt = new KnownTicket(str);
						if (!KnownTickets.Any(t => t.TicketNumber == kt.TicketNumber))
							KnownTickets.Add(kt);
					}
				}
				if (TicketsHistory != null)
				{
					foreach (var th in TicketsHistory)
					{
						if (KnownTickets.Any(t => t.TicketNumber == th.TicketNo))
							continue;
						KnownTickets.Add(new KnownTicket(th.TicketNo, "OK"));
					}
				}
			}
		}

		[DataMember]
		public List<KnownTicket> KnownTickets { get; private set; }

		/// <summary>
		/// Null input changes nothing, not even TicketedUtc. Each number is appended to both lists
		/// without a duplicate check, so a repeated call adds repeated entries.
		/// </summary>
		public void AddIssuedTicketNumbers(DateTime ticketedUtc, string[]? issuedTicketNumbers)
		{
			if (issuedTicketNumbers == null)
				return;
			_logger.Debug("AddIssuedTicketNumbers({TicketedUtc}, \"{TicketNumbers})\"",
						ticketedUtc, string.Join(",", issuedTicketNumbers));
			TicketedUtc = ticketedUtc;
			foreach (var ticketNumber in issuedTicketNumbers)
			{
				TicketHistoryItem thi = new();
				thi.Issued = ticketedUtc;
				thi.TicketNo = ticketNumber;
				TicketsHistory.Add(thi);
				KnownTickets.Add(new KnownTicket(ticketNumber, "OK"));
			}
		}

		/// <summary>
		/// FreshTickets is reset on every call, so it holds only this call's changes. A ticket that
		/// is already known with the same status is skipped. Otherwise its old entry is replaced
		/// and the ticket is added to FreshTickets. Example: known {A OK}, and A arrives with
		/// another status, so A is replaced, listed as fresh, and the method returns true.
		/// </summary>
		public bool UpdateKnownTicketNumbers(DataContext context, GdsTicketTiny[] tickets)
		{
			bool changed = false;
			FreshTickets = new List<GdsTicketTiny>();
			foreach (var item in tickets)
			{
				var kt = KnownTickets.FirstOrDefault(t => t.TicketNumber == item.TicketNo);
				if (kt != null && kt.Status == item.GetStatusString(context))
					continue;
				changed = true;
				if (kt != null)
				{
					KnownTickets.Remove(kt);
				}
				KnownTickets.Add(new KnownTicket(item.TicketNo, item.GetStatusString(context)));
				FreshTickets.Add(item);
			}
			return changed;
		}

		/// <summary>
		/// These are only tickets that updated - was changed - after last fetch
		/// </summary>
		public List<GdsTicketTiny> FreshTickets { get; private set; }

		/// <summary>
		/// This and the members down to CalculatePossibleRebookProfit are marked obsolete with
		/// error set, so any caller outside them fails to compile. The stored profit and best-value
		/// columns below remain live.
		/// </summary>
		[Obsolete("Use ImprovementProposalSummary", true)]
		[DbBackendColumn("PossibleRebook", Order = 72, ConvertTo = typeof(string))]
		public PaxCostsList? PossibleRebookPaxCosts { get; protected set; }
		[Obsolete("Use ImprovementProposalSummary", true)]
		[DbBackendColumn("PossibleRebookSegments", Order = 73, ConvertTo = typeof(string))]
		public GdsSegmentRebookList? PossibleRebookSegments { get; protected set; }
		[Obsolete("Use ImprovementProposalSummary", true)]
		public PaxCostsList? SessionPossibleRebookPaxCosts { get; private set; }
		[Obsolete("Use ImprovementProposalSummary", true)]
		public void SetPossibleRebookPaxCosts(PaxCostsList? paxCosts, GdsSegmentRebookList? possibleRebookSegments)
		{
			// Keeps the cheapest rebook option offered in this session. A new option replaces the
			// stored one only when nothing is stored, the stored total is zero, or the new total
			// is lower.
			if (SessionPossibleRebookPaxCosts == null || SessionPossibleRebookPaxCosts.SmartTotal.IsZero || (paxCosts.SmartTotal < SessionPossibleRebookPaxCosts.SmartTotal))
			{
				_logger.Debug("SetPossibleRebookPaxCosts\npaxCosts: {PaxCosts)}\npossibleRebookSegments: {PossibleRebookSegments}", paxCosts?.ToHumanString(),
					possibleRebookSegments?.ToString());
				SessionPossibleRebookPaxCosts = paxCosts;
				PossibleRebookPaxCosts = paxCosts;
				PossibleRebookSegments = possibleRebookSegments;
			}
			CalculatePossibleRebookProfit();
		}

		[Obsolete("Use ImprovementProposalSummary", true)]
		public void ClearPossibleRebookPaxCosts()
		{
			SessionPossibleRebookPaxCosts = null;
			PossibleRebookPaxCosts = null;
			PossibleRebookSegments = null;
			CurrentPossibleRebookProfit = MoneyValue.Empty;
			UnrealizedProfit = MoneyValue.Empty;
		}

		/// <summary>
		/// The highest rebook profit ever seen, and the time it was seen.
		/// </summary>
		[DbBackendColumn("PossibleRebookProfit", Order = 77, ConvertTo = typeof(string), MaxLength = 39)]
		[DataMember]
		public MoneyValue? MaxPossibleRebookProfit { get; set; }

		[DbBackendColumn("PossibleRebookProfitDate", Order = 78)]
		[DataMember]
		public DateTime? MaxPossibleRebookProfitDate { get; set; }

		[DbBackendColumn("CurrentPossibleRebookProfit", Order = 79, ConvertTo = typeof(string), MaxLength = 39)]
		[DataMember]
		public MoneyValue? CurrentPossibleRebookProfit { get; set; }

		/// <summary>
		/// The lowest total seen for this booking. CalculateUnrealizedProfit subtracts it from the
		/// current value.
		/// </summary>
		[DbBackendColumn("BestPossibleValue", Order = 80, ConvertTo = typeof(string), MaxLength = 39)]
		[DataMember]
		public MoneyValue? BestPossibleValue { get; set; }

		[DbBackendColumn("BestPossibleValueDate", Order = 81)]
		[DataMember]
		public DateTime? BestPossibleValueDate { get; set; }

		[DbBackendColumn("UnrealizedProfit", Order = 82, ConvertTo = typeof(string), MaxLength = 39)]
		[DataMember]
		public MoneyValue UnrealizedProfit { get; set; }

		[Obsolete("Use ImprovementProposalSummary", true)]
		void CalculatePossibleRebookProfit()
		{
			// Profit is the current value minus the rebook total; for example 1000 − 850 = 150. It
			// is Empty without a current value or a non-zero rebook total.
			CurrentPossibleRebookProfit = CurrentBookingValue != null && PossibleRebookPaxCosts != null && !PossibleRebookPaxCosts.SmartTotal.IsZero
					? CurrentBookingValue - PossibleRebookPaxCosts.SmartTotal
					: MoneyValue.Empty;

			if (!CurrentPossibleRebookProfit.IsZero)
			{
				// The maximum only rises, and its time is taken only when it does.
				if (MaxPossibleRebookProfit == null || MaxPossibleRebookProfit.IsZero || MaxPossibleRebookProfit < CurrentPossibleRebookProfit)
				{
					MaxPossibleRebookProfit = CurrentPossibleRebookProfit;
					MaxPossibleRebookProfitDate = DateTime.UtcNow;
				}
			}


			// Candidate best value is the rebook total when there is one, otherwise the current
			// booking value itself.
			MoneyValue bestValue = PossibleRebookPaxCosts != null && !PossibleRebookPaxCosts.SmartTotal.IsZero
				? PossibleRebookPaxCosts.SmartTotal : CurrentBookingValue;
			if ((PossibleRebookPaxCosts != null && BestPossibleValue == null)
						|| BestPossibleValue.IsZero || BestPossibleValue > bestValue)
			{
				BestPossibleValue = PossibleRebookPaxCosts.SmartTotal;
				BestPossibleValueDate = DateTime.UtcNow;
			}

			_logger.Debug("CalculatePossibleRebookProfit\nCurrentPossibleRebookProfit: {CurrentPossibleRebookProfit}" +
					"\nCurrentBookingValue: {CurrentBookingValue}" +
					"\nPossibleRebookPaxCosts.SmartTotal: {PossibleRebookPaxCosts}",
					CurrentPossibleRebookProfit?.ToMoneyString(MoneyStyles.CurrencyCode | MoneyStyles.HumanReadable),
					CurrentBookingValue?.ToMoneyString(MoneyStyles.CurrencyCode | MoneyStyles.HumanReadable),
					PossibleRebookPaxCosts?.SmartTotal?.ToMoneyString(MoneyStyles.CurrencyCode | MoneyStyles.HumanReadable));

			CalculateUnrealizedProfit();
		}


		public void CalculateUnrealizedProfit()
		{
			// Left unchanged unless a non-zero best value and a current value both exist. For
			// example, 1000 − 900 = 100 of unrealized profit.
			if (BestPossibleValue != null && !BestPossibleValue.IsZero && CurrentBookingValue != null)
			{
				UnrealizedProfit = CurrentBookingValue - BestPossibleValue;
				_logger.Debug("CalculateUnrealizedProfit\nUnrealizedProfit: {UnrealizedProfit}" +
						"\nCurrentBookingValue: {CurrentBookingValue}" +
						"\nBestPossibleValue: {BestPossibleValue}",
						UnrealizedProfit?.ToMoneyString(MoneyStyles.CurrencyCode | MoneyStyles.HumanReadable),
						CurrentBookingValue?.ToMoneyString(MoneyStyles.CurrencyCode | MoneyStyles.HumanReadable),
						BestPossibleValue?.ToMoneyString(MoneyStyles.CurrencyCode | MoneyStyles.HumanReadable));
			}
		}

		/// <summary>
		/// Only the id is taken. GdsType is decoded from it later.
		/// </summary>
		public void SetBooking(GdsBooking book)
		{
			GdsBookingId = book.GdsBookingId;
		}

		public static Task<GdsBookingOptimizationData?> GetAsync(DataContext context, string fullBookingId, Guid schemeId, bool editMode, CancellationToken ct)
		{
			// The key follows the Id format: the booking id part of the full id, '|' and the scheme id.
			return ObjectFabric.GetObjectAsync<GdsBookingOptimizationData>($"{fullBookingId[(fullBookingId.IndexOf('|') + 1)..]}|{schemeId}", context, editMode, ct);
		}

		/// <summary>
		/// Only create, update, upsert and delete events count, and only while the booking has
		/// active improvement proposals.
		/// </summary>
		public override void OnProcessingEvent(object workItem, DataContext context, PersistentObjectEventTypeEnum eventType, object? arg, string? description = null)
		{
			_logger.Verbose("OnEvent {EventType}", eventType);

			if (eventType == PersistentObjectEventTypeEnum.Create ||
						eventType == PersistentObjectEventTypeEnum.Update ||
						eventType == PersistentObjectEventTypeEnum.UpdateOrCreate ||
						eventType == PersistentObjectEventTypeEnum.Delete)
			{
				if (ImprovementProposalSummary.HasActiveProposals(context, GdsBookingId))
				{
					// An internal email supplies its own sent time, or now if it has none. A
					// DateTime argument only moves the sent time forward. Any other argument,
					// including an email to the client, stamps the current time.
					if (arg is Email email && !email.ToClient)
					{
						OptimizationEmailSent = email.Sent ?? DateTime.UtcNow;
					}
					else if (arg is DateTime time)
					{
						if (OptimizationEmailSent == null || time > OptimizationEmailSent.Value)
							OptimizationEmailSent = time;
					}
					else
					{
						OptimizationEmailSent = DateTime.UtcNow;
					}
					// The scheme's profit check is scheduled 24 hours after the email, within the
					// 25-hour window used by IsOptimizationEmailSent.
					if (workItem is SchemeInstance instance)
					{
						var checkDate = OptimizationEmailSent.Value.AddHours(24);
						if (instance.SetProfitCheckDate(checkDate))
							_logger.Debug("OnEvent {EventType}: OptimizationEmailSent={OptimizationEmailSent:u}",
									eventType, OptimizationEmailSent);
					}
				}
			}
		}

		/// <summary>
		/// Returns every scheme's record for the booking, because the query uses the whole-booking
		/// column and not the composite key.
		/// </summary>
		public static GdsBookingOptimizationData[] Find(DataContext context, GdsBooking book)
		{
			List<BackendParameter> searchParams = new List<BackendParameter>() {
				new BackendParameter("BookingId", book.FullId)
			};
			return ObjectFabric.SearchObjects<GdsBookingOptimizationData>(searchParams, context, false).ToArray();
		}

		public static async Task<GdsBookingOptimizationData[]> FindAsync(DataContext context, GdsBooking book, CancellationToken ct)
		{
			List<BackendParameter> searchParams = new List<BackendParameter>() {
				new BackendParameter("BookingId", book.FullId)
			};
			var oos = (await ObjectFabric.SearchObjectsAsync<GdsBookingOptimizationData>(searchParams, context, false, ct).ConfigureAwait(false))
					.ToArray();
			return oos;
		}

		public static async Task<GdsBookingOptimizationData[]> FindAsync(DataContext context, string bookFullId, CancellationToken ct)
		{
			List<BackendParameter> searchParams = new List<BackendParameter>() {
				new BackendParameter("BookingId", bookFullId)
			};
			var oos = (await ObjectFabric.SearchObjectsAsync<GdsBookingOptimizationData>(searchParams, context, false, ct).ConfigureAwait(false))
					.ToArray();
			return oos;
		}

		/// <summary>
		/// Loads a single record by the composite key, built the same way as in the Id getter.
		/// </summary>
		public static GdsBookingOptimizationData? Find(DataContext context, GdsBooking book, Guid schemeId)
		{
			return ObjectFabric.GetObject<GdsBookingOptimizationData>($"{book.GdsBookingId}|{schemeId}", context, false);
		}

		public static async Task<GdsBookingOptimizationData?> FindAsync(DataContext context, GdsBooking book, Guid schemeId, CancellationToken ct)
		{
			return await ObjectFabric
					.GetObjectAsync<GdsBookingOptimizationData>($"{book.GdsBookingId}|{schemeId}", context, false, ct)
					.ConfigureAwait(false);
		}

		/// <summary>
		/// Rebooking facts for the booking, ordered by Id descending.
		/// </summary>
		public static List<GdsRebookingFact> GetRebookingFacts(DataContext context, string bookingId)
		{
			List<BackendParameter> searchParams = new List<BackendParameter>() {
				new BackendParameter("BookingId", bookingId),
				new BackendParameter("Id", "DESC", BackendParameterCompareEnum.Order)
			};
			var facts = ObjectFabric.SearchObjects(typeof(GdsRebookingFact), searchParams, context, false).OfType<GdsRebookingFact>().ToList();
			return facts;
		}

		public static Task<List<GdsRebookingFact>?> GetRebookingFactsAsync(DataContext context, string bookingId, CancellationToken ct)
		{
			List<BackendParameter> searchParams = new List<BackendParameter>() {
				new BackendParameter("BookingId", bookingId),
				new BackendParameter("Id", "DESC", BackendParameterCompareEnum.Order)
			};
			return ObjectFabric.SearchObjectsAsync<GdsRebookingFact>(searchParams, context, false, ct);
		}

		public static Task<List<GdsBookingCostsChangeFact>?> GetCostsChangeFactsAsync(DataContext context, string bookingId, CancellationToken ct)
		{
			List<BackendParameter> searchParams = new List<BackendParameter>() {
				new BackendParameter("BookingId", bookingId),
				new BackendParameter("Id", "DESC", BackendParameterCompareEnum.Order)
			};
			return ObjectFabric.SearchObjectsAsync<GdsBookingCostsChangeFact>(searchParams, context, false, ct);
		}

		[DbBackendColumn("Route", MaxLength = 11, Order = 75)]
		[DataMember]
		public string? Journey { get; set; }
		[DbBackendColumn("Course", MaxLength = 140, Order = 76)]
		[DataMember]
		public string? Course { get; set; }

		[DbBackendColumn("ThresholdWithOriginalCosts", Order = 80, Default = false)]
		[DataMember]
		public bool StoppedByThresholdWithOriginalCosts { get; set; }
		[DbBackendColumn("ThresholdWithReferenceCosts", Order = 81, Default = false)]
		[DataMember]
		public bool StoppedByThresholdWithReferenceCosts { get; set; }

		[DbBackendColumn("LastClassifyPQDate", Order = 90)]
		[DataMember]
		public DateTime? LastClassifyPQDate { get; set; }

		public void FixPreviousCosts(DataContext context, GdsEnum gds)
		{
			// Moves the baseline to the current state. Later Add…Increase deltas are measured from
			// here, so calling this after booking a delta stops the same change from being counted
			// twice.
			PreviousBookingValue = CurrentBookingValue;
			PreviousValuesString = ActualValuesString;
			PreviousEvaluatedString = ActualEvaluatedString;
			_logger.Debug("FixPreviousCosts PreviousBookingValue={PreviousBookingValue}\nPreviousValues={PreviousValues}\nPreviousEvaluated={PreviousEvaluated}",
										PreviousBookingValue, PreviousValues?.Display(), PreviousEvaluated?.Display());
		}

		public void FixReferenceValue()
		{
			// Snapshots the actual values as the reference, which ReferenceCostsTotal then
			// reports.
			ReferenceValuesString = ActualValuesString;
			ReferenceValuesDate = DateTime.UtcNow;
			_logger.Debug("FixReferenceValue ReferenceValues={ReferenceValues}", ReferenceValues?.Display());
		}

		public void FixOfflineChanges()
		{
			PreviousBookingValue = CurrentBookingValue;
			PreviousValuesString = ActualValuesString;
			// Unlike FixPreviousCosts, the previous evaluated values are taken from ActualValues
			// rather than ActualEvaluated.
			PreviousEvaluatedString = ActualValuesString;
			_logger.Debug("FixOfflineChanges PreviousBookingValue={PreviousBookingValue}; PreviousEvaluated={PreviousEvaluated}",
										PreviousBookingValue, PreviousEvaluated.Display());
		}

		public void ApplyActualValues(DataContext context, GdsBooking book, GdsPQ[] actualValues)
		{
			// A null, zero or infinite total means the new quotes are unusable, so all state is
			// kept as it was.
			if (actualValues?.GrandTotal() == null || actualValues.GrandTotal().IsZero || actualValues.GrandTotal().IsInfinity)
			{
				_logger.Debug("Does not ApplyActualValues as actualValues.GrandTotal()={GrandTotal}", actualValues?.GrandTotal());
				return;
			}

			// A baseline that cannot be totalled in the operational currency is replaced by the
			// old actual values. This must happen before ActualValues is overwritten on the next
			// line, or the baseline would equal the new values.
			if (PreviousValues != null)
			{
				MoneyValue previousBookingValue = PreviousValues.GrandTotal(context, OperationalCurrency);
				if (previousBookingValue == null || !previousBookingValue.Amount.HasValue)
				{
					PreviousValuesString = ActualValuesString;
				}
			}
			ActualValues = actualValues;
			// Evaluated values start equal to the actual ones until ApplyActualEvaluated supplies
			// others.
			ActualEvaluated = actualValues;
			bool fixedPrevious = false;
			// With no baseline yet, the new values become the baseline, so the first application
			// books no delta. PreviousBookingValue takes CurrentBookingValue, which is still the
			// value from the last CalculateFields.
			if (PreviousValues == null)
			{
				fixedPrevious = true;
				PreviousBookingValue = CurrentBookingValue;
				PreviousValuesString = ActualValuesString;
				PreviousEvaluatedString = ActualValuesString;
			}
			book.SetBookingValue(context, ActualValues);
			// Uses CurrentBookingValue, which is refreshed from the new values only by
			// CalculateFields before the next save.
			CalculateUnrealizedProfit();
			_logger.Debug("ApplyActualValues fixedPrevious={FixedPrevious} \nPreviousValues={PreviousValues}" +
					"\nActualValues={ActualValues}" +
					"\nCurrentBookingValue={CurrentBookingValue}" +
					"\nUnrealizedProfit={UnrealizedProfit}",
										fixedPrevious, PreviousValues?.Display(), ActualValues?.Display(), CurrentBookingValue, UnrealizedProfit);
		}

		public void ApplyActualEvaluated(DataContext context, GdsPQ[] evaluated, bool isFirstRun, GdsFlightSegment[] realFlightSegments)
		{
			// A missing, zero or infinite previous evaluation falls back to ActualValues, so that
			// comparisons keep a usable base.
			MoneyValue? previousBookingValue = PreviousEvaluated.GrandTotal(context, OperationalCurrency);
			if (previousBookingValue == null || previousBookingValue.IsZero || previousBookingValue.IsInfinity)
				PreviousEvaluated = ActualValues;
			ActualEvaluated = evaluated;

			// On the first run StoreStartValues is called, and it writes start values only if none
			// are stored yet.
			if (isFirstRun)
			{
				StoreStartValues(context, evaluated);
			}

			CalculateUnrealizedProfit();

			_logger.Debug("ApplyActualEvaluated " +
					"\nisFirstRun={IsFirstRun} " +
					"\nPreviousValues={PreviousValues}" +
					"\nActualEvaluated={ActualEvaluated}" +
					"\nCurrentBookingValue={CurrentBookingValue}" +
					"\nUnrealizedProfit={UnrealizedProfit}" +
					"\nPreviousEvaluated={PreviousEvaluated}",
									isFirstRun, PreviousValues?.Display(), ActualEvaluated?.Display(),
									CurrentBookingValue?.ToMoneyString(MoneyStyles.CurrencyCode | MoneyStyles.HumanReadable),
									UnrealizedProfit?.ToMoneyString(MoneyStyles.CurrencyCode | MoneyStyles.HumanReadable),
									PreviousEvaluated?.Display());
		}

		public void StoreStartValues(DataContext context, GdsPQ[] evaluated)
		{
			// Write-once: a non-zero start total is kept, so StartIncrease stays anchored to the
			// first run.
			MoneyValue? startTotal = StartValues.GrandTotal(context, OperationalCurrency);
			if (startTotal == null || startTotal.IsZero)
				StartValuesString = JsonHelper.ObjectToJson(evaluated, _gdsPqJsonSettings)!;
		}

		public async Task AddPricingIncreaseAsync(DataContext context, GdsBooking book, SchemeInstance? instance,
					string reason)
		{
			var previousPqs = GetPreviousPqs();

			// In every Add…Increase method, the delta is cleaned actual total minus cleaned
			// baseline total, in the operational currency. None of them moves the baseline.
			MoneyValue? currentIncrease = ActualValues.CleanGrandTotal(context, OperationalCurrency)
					- previousPqs.CleanGrandTotal(context, OperationalCurrency);

			// A decrease is booked as profit and an increase as pricing increase. A delta of −50
			// adds 50 to PricingProfit, and +30 adds 30 to PricingIncrease.
			if (currentIncrease.Amount < 0)
			{
				PricingProfit -= currentIncrease;
				LastPricingProfitTimeUtc = DateTime.UtcNow;
			}
			else
				PricingIncrease += currentIncrease;

			var changeFacts = GdsBookingCostsChangeFact.CreateGdsBookingCostsChangeFacts(context, DateTime.UtcNow, book,
						 BookingCostsChangeTypeEnum.Pricing, previousPqs, ActualValues, reason, instance);
			foreach (var fact in changeFacts)
			{
				// Facts are saved with CancellationToken.None, so a save loop cannot stop partway.
				await fact.SaveAsync(context, false, CancellationToken.None).ConfigureAwait(false);
			}

			// A pricing change makes the open improvement proposals missed, not realized.
			await ImprovementProposalOperations.MarkAllMissedAsync(context, book, instance).ConfigureAwait(false);

		}
		public async Task AddPricingBeforeVoidIncreaseAsync(DataContext context, GdsBooking book, SchemeInstance? instance,
					IEnumerable<GdsRebookingFact>? facts, string? reason, CancellationToken ct = default)
		{
			var previousPqs = GetPreviousPqs();

			MoneyValue? currentIncrease = ActualValues.CleanGrandTotal(context, OperationalCurrency)
					- previousPqs.CleanGrandTotal(context, OperationalCurrency);


			// Booked signed, in one bucket, which counts as service increase.
			PricingBeforeVoidIncrease += currentIncrease;
			var changed = DateTime.UtcNow;

			// The change time is the latest Rebooked among the given facts, or now when there are
			// none.
			if (facts != null)
			{
				var factsArray = facts as GdsRebookingFact[] ?? facts.ToArray();
				if (factsArray.Length != 0)
					changed = factsArray.Max(f => f.Rebooked);
			}
			LastPricingBeforeVoidProfitTimeUtc = changed;

			var changeFacts = GdsBookingCostsChangeFact.CreateGdsBookingCostsChangeFacts(context, changed, book,
						 BookingCostsChangeTypeEnum.PricingBeforeVoid, previousPqs, ActualValues, reason, instance);
			foreach (var fact in changeFacts)
			{
				await fact.SaveAsync(context, false, CancellationToken.None).ConfigureAwait(false);
			}

			// The current pricing solution is built after the facts are saved and is then used to
			// realize the open proposals.
			GdsPricingSolution currentPricingSolution = await GdsPricingSolution.GetOrBuildActualSolutionAsync(context, book, this,
						null, false, false, ct).ConfigureAwait(false);

			await ImprovementProposalOperations.RealizeAsync(context, book, instance, currentPricingSolution, ct).ConfigureAwait(false);

		}

		/// <summary>
		/// Facts must be already loaded as virtual activated and in order
		/// </summary>
		public async Task AddRebookBeforeVoidIncreaseAsync(DataContext context, GdsBooking book, SchemeInstance instance,
					IEnumerable<GdsBookingCostsChangeFact> virtualFacts, MoneyValue profit, CancellationToken ct = default, DateTime? changedTime = null)
		{
			// The profit is subtracted here, so a profit of 40 lowers RebookIncrease by 40. No
			// delta against the baseline is computed.
			RebookIncrease -= profit;

			LastRebookBeforeVoidProfitTimeUtc = changedTime ?? DateTime.UtcNow;

			var virtualCostsChangeFacts = virtualFacts as GdsBookingCostsChangeFact[] ?? virtualFacts.ToArray();
			foreach (var fact in virtualCostsChangeFacts)
			{
				// The virtual facts are relabelled and saved before the real RebookBeforeVoid
				// facts are derived from them.
				fact.ChangeType = BookingCostsChangeTypeEnum.VirtualRebook;
				await fact.SaveAsync(context, false, ct);
			}

			var changeFacts = await GdsBookingCostsChangeFact.CreateGdsBookingCostsChangeFactsAsync(context,
						changedTime ?? DateTime.UtcNow, BookingCostsChangeTypeEnum.RebookBeforeVoid,
						virtualCostsChangeFacts, "Reservation was rebooked before ticket was voided");

			foreach (var fact in changeFacts)
			{
				await fact.SaveAsync(context, false, ct);
			}

			// The derived facts must carry the same total increase as the virtual ones. A mismatch
			// is only logged at fatal level, and processing goes on.
			if (virtualCostsChangeFacts.Sum(x => x.Increase) != changeFacts.Sum(x => x.Increase))
				_logger.Fatal("AddRebookBeforeVoidIncreaseAsync different increases: {Increase1} != {Increase2}",
						virtualCostsChangeFacts.Sum(x => x.Increase), changeFacts.Sum(x => x.Increase));

			GdsPricingSolution currentPricingSolution = await GdsPricingSolution.GetOrBuildActualSolutionAsync(context, book, this,
						null, false, false, ct).ConfigureAwait(false);
			await ImprovementProposalOperations.RealizeAsync(context, book, instance, currentPricingSolution, ct).ConfigureAwait(false);
		}

		public async Task AddFareChangeIncreaseAsync(DataContext context, GdsBooking book, SchemeInstance instance, string reason)
		{
			var previousPqs = GetPreviousPqs();
			MoneyValue? currentIncrease = ActualValues.CleanGrandTotal(context, OperationalCurrency)
					- previousPqs.CleanGrandTotal(context, OperationalCurrency);
			// Same split as pricing: decreases become FareChangeProfit and increases
			// FareChangeIncrease. CalculateFields places both according to
			// FareChangeIsSystemProfit.
			if (currentIncrease.Amount < 0)
			{
				FareChangeProfit -= currentIncrease;
				LastFareChangeProfitTimeUtc = DateTime.UtcNow;
			}
			else
				FareChangeIncrease += currentIncrease;

			var changeFacts = GdsBookingCostsChangeFact.CreateGdsBookingCostsChangeFacts(context, DateTime.UtcNow, book,
						BookingCostsChangeTypeEnum.FareChange, previousPqs, ActualValues, reason, instance);
			foreach (var fact in changeFacts)
			{
				await fact.SaveAsync(context, false, CancellationToken.None).ConfigureAwait(false);
			}

			await ImprovementProposalOperations.MarkAllMissedAsync(context, book, instance).ConfigureAwait(false);
		}

		public async Task AddEmailIncreaseAsync(DataContext context, GdsBooking book, SchemeInstance instance, string reason, GdsRebookingFact? fact, CancellationToken ct)
		{
			var previousPqs = GetPreviousPqs();
			MoneyValue? currentIncrease = ActualValues.CleanGrandTotal(context, OperationalCurrency)
					- previousPqs.CleanGrandTotal(context, OperationalCurrency);

			// Booked signed. Clearing the sent time means IsOptimizationEmailSent reports false
			// from here on.
			EmailIncrease += currentIncrease;
			EmailIncreaseDate = DateTime.UtcNow;
			OptimizationEmailSent = null;

			// The rebooking fact is saved first, and its Rebooked time dates the change facts.
			if (fact != null)
				await fact.SaveAsync(context, false, ct).ConfigureAwait(false);
			var changed = fact?.Rebooked ?? DateTime.UtcNow;
			var changeFacts = GdsBookingCostsChangeFact.CreateGdsBookingCostsChangeFacts(context, changed, book, BookingCostsChangeTypeEnum.Email,
						previousPqs, ActualValues, reason, instance);
			foreach (var changeFact in changeFacts)
			{
				await changeFact.SaveAsync(context, false, ct).ConfigureAwait(false);
			}
			GdsPricingSolution currentPricingSolution = await GdsPricingSolution.GetOrBuildActualSolutionAsync(context, book, this,
						null, false, false, ct).ConfigureAwait(false);

			await ImprovementProposalOperations.RealizeAsync(context, book, instance, currentPricingSolution, ct).ConfigureAwait(false);
		}

		public async Task AddChangeOfficeIncreaseAsync(DataContext context, GdsBooking book, SchemeInstance instance,
					string? previousOfficeId, string? operationalOfficeId)
		{
			var previousPqs = GetPreviousPqs();
			MoneyValue? currentIncrease = ActualValues.CleanGrandTotal(context, OperationalCurrency)
					- previousPqs.CleanGrandTotal(context, OperationalCurrency);

			// Booked signed. Its profit time is stamped only on a decrease.
			ChangeOfficeIncrease += currentIncrease;
			if (currentIncrease.Amount < 0)
				LastChangeOfficeProfitTimeUtc = DateTime.UtcNow;

			// The reason text comes from a localized format filled with the old and new office
			// ids.
			var reason = string.Format(GlobalStrings.GdsStartStep_PriceChange_Office, previousOfficeId, operationalOfficeId);

			var changeFacts = GdsBookingCostsChangeFact.CreateGdsBookingCostsChangeFacts(context, DateTime.UtcNow, book,
						BookingCostsChangeTypeEnum.ChangeOffice, previousPqs, ActualValues, reason, instance);
			foreach (var changeFact in changeFacts)
			{
				await changeFact.SaveAsync(context, false, CancellationToken.None).ConfigureAwait(false);
			}

			await ImprovementProposalOperations.MarkAllMissedAsync(context, book, instance).ConfigureAwait(false);
		}

		/// <summary>
		/// Not a column or data member, so it lasts only while this instance is in memory.
		/// </summary>
		public bool HasCurrencyIncrease { get; private set; }
		public async Task AddCurrencyIncreaseAsync(DataContext context, GdsBooking book, SchemeInstance instance)
		{
			var previousPqs = GetPreviousPqs();
			MoneyValue? currentIncrease = ActualValues.CleanGrandTotal(context, OperationalCurrency)
					- previousPqs.CleanGrandTotal(context, OperationalCurrency);
			HasCurrencyIncrease = true;
			CurrencyIncrease += currentIncrease;
			if (currentIncrease.Amount < 0)
				LastCurrencyIncreaseProfitTimeUtc = DateTime.UtcNow;

			var changeFacts = GdsBookingCostsChangeFact.CreateGdsBookingCostsChangeFacts(context, DateTime.UtcNow, book,
						BookingCostsChangeTypeEnum.CurrencyRate, previousPqs, ActualValues, GlobalStrings.GdsStartStep_PriceChange_CurrencyRate, instance);
			foreach (var changeFact in changeFacts)
			{
				await changeFact.SaveAsync(context, false, CancellationToken.None).ConfigureAwait(false);
			}

			await ImprovementProposalOperations.MarkAllMissedAsync(context, book, instance).ConfigureAwait(false);
		}

		public void AddSystemSplitIncrease(DataContext context, GdsBooking book, SchemeInstance instance,
					string reason)
		{
			var previousPqs = GetPreviousPqs();
			MoneyValue? currentIncrease = ActualValues.CleanGrandTotal(context, OperationalCurrency)
					- previousPqs.CleanGrandTotal(context, OperationalCurrency);

			// Synchronous counterpart of the other Add methods. It saves facts with Save and does
			// not touch improvement proposals.
			SystemSplitIncrease += currentIncrease;
			if (currentIncrease.Amount < 0)
				LastSystemSplitProfitTimeUtc = DateTime.UtcNow;

			var changed = DateTime.UtcNow;
			var changeFacts = GdsBookingCostsChangeFact.CreateGdsBookingCostsChangeFacts(context, changed, book,
						BookingCostsChangeTypeEnum.Split, previousPqs, ActualValues, reason, instance);

			foreach (var fact in changeFacts)
			{
				fact.Save(context, false);
			}
		}


		public async Task AddOperatorIncreaseAsync(DataContext context, GdsBooking book, SchemeInstance? instance,
					string reason, GdsRebookingFact? fact, CancellationToken ct)
		{
			var previousPqs = GetPreviousPqs();
			MoneyValue? currentIncrease = ActualValues.CleanGrandTotal(context, OperationalCurrency)
						- previousPqs.CleanGrandTotal(context, OperationalCurrency);

			OperatorIncrease += currentIncrease;
			if (currentIncrease.Amount < 0)
				LastOperatorProfitTimeUtc = DateTime.UtcNow;
			if (fact != null)
				await fact.SaveAsync(context, false, ct);
			var changed = fact?.Rebooked ?? DateTime.UtcNow;
			var changeFacts = GdsBookingCostsChangeFact.CreateGdsBookingCostsChangeFacts(context, changed, book,
						BookingCostsChangeTypeEnum.Operator, previousPqs, ActualValues, reason, instance);

			foreach (var changeFact in changeFacts)
			{
				await changeFact.SaveAsync(context, false, ct).ConfigureAwait(false);
			}
			GdsPricingSolution currentPricingSolution = await GdsPricingSolution.GetOrBuildActualSolutionAsync(context, book, this,
						null, false, false, ct).ConfigureAwait(false);

			await ImprovementProposalOperations.RealizeAsync(context, book, instance, currentPricingSolution, ct).ConfigureAwait(false);
		}

		/// <summary>
		/// ChangeFact changed time is newest changed time
		/// </summary>
		async Task AddVirtualRebookIncreaseAsync(DataContext context, GdsBooking book, SchemeInstance? instance,
					IEnumerable<GdsRebookingFact>? facts, string reason, CancellationToken ct)
		{
			// Books no money: it only saves the non-null facts and writes ActiveVirtualRebook
			// change facts against the booking's latest price quotes, not ActualValues.
			var previousPqs = GetPreviousPqs();

			var changed = DateTime.UtcNow;

			if (facts != null)
			{
				var factsArray = facts as GdsRebookingFact[] ?? facts.ToArray();
				if (factsArray.Length != 0)
				{
					foreach (var fact in factsArray)
					{
						if (fact == null)
						{
							continue;
						}
						await fact.SaveAsync(context, false, ct);
					}
					changed = factsArray.Max(f => f.Rebooked);
				}
			}

			var changeFacts = GdsBookingCostsChangeFact.CreateGdsBookingCostsChangeFacts(context, changed, book,
						BookingCostsChangeTypeEnum.ActiveVirtualRebook, previousPqs,
						book.GetLastPQs(context, false).ToArray(), reason, instance);
			foreach (var changeFact in changeFacts)
			{
				await changeFact.SaveAsync(context, false, ct).ConfigureAwait(false);
			}
		}

		public async Task AddVirtualRebookIncreaseAsync(DataContext context, GdsBooking book, SchemeInstance? instance,
					GdsRebookingFact fact, string reason, Guid optimizationId, CancellationToken ct)
		{
			var previousPqs = GetPreviousPqs();

			var changed = DateTime.UtcNow;
			// The change time is the earlier of now and the fact's Rebooked time, so a future
			// Rebooked time is capped at now.
			await fact.SaveAsync(context, false, ct);
			if (fact.Rebooked < changed)
				changed = fact.Rebooked;

			var changeFacts = GdsBookingCostsChangeFact.CreateGdsBookingCostsChangeFacts(context, changed, book,
						BookingCostsChangeTypeEnum.ActiveVirtualRebook, previousPqs,
						book.GetLastPQs(context, false).ToArray(), reason, instance, null, optimizationId);
			foreach (var changeFact in changeFacts)
			{
				await changeFact.SaveAsync(context, false, ct).ConfigureAwait(false);
			}
		}


		public async Task AddRebookIncreaseAsync(DataContext context, GdsBooking book, SchemeInstance instance,
								GdsRebookingFact fact, string reason, string? rebookPcc, Guid? optimizationId, CancellationToken ct)
		{
			var previousPqs = GetPreviousPqs();

			MoneyValue? currentIncrease = ActualValues.CleanGrandTotal(context, OperationalCurrency) - previousPqs.CleanGrandTotal(context, OperationalCurrency);

			// Booked signed. Its profit time is stamped only on a decrease.
			RebookIncrease += currentIncrease;
			if (currentIncrease.Amount < 0)
			{
				LastRebookProfitTimeUtc = DateTime.UtcNow;
			}

			var changed = DateTime.UtcNow;
			await fact.SaveAsync(context, false, ct);
			if (fact.Rebooked < changed)
				changed = fact.Rebooked;

			// The rebooking office and the optimization id go onto the change facts.
			var changeFacts = GdsBookingCostsChangeFact.CreateGdsBookingCostsChangeFacts(context, changed, book,
							BookingCostsChangeTypeEnum.Rebook, previousPqs, ActualValues, reason, instance, rebookPcc, optimizationId);
			foreach (var changeFact in changeFacts)
			{
				await changeFact.SaveAsync(context, false, ct).ConfigureAwait(false);
			}

			GdsPricingSolution currentPricingSolution = await GdsPricingSolution.GetOrBuildActualSolutionAsync(context, book, this,
						null, false, false, ct).ConfigureAwait(false);

			await ImprovementProposalOperations.RealizeAsync(context, book, instance, currentPricingSolution, ct).ConfigureAwait(false);
		}

		public async Task AddSwitchOfficeIncreaseAsync(DataContext context, GdsBooking book, SchemeInstance instance,
								IEnumerable<GdsRebookingFact>? facts, string? reason)
		{
			var previousPqs = GetPreviousPqs();

			MoneyValue? currentIncrease = ActualValues.CleanGrandTotal(context, OperationalCurrency) - previousPqs.CleanGrandTotal(context, OperationalCurrency);

			// Switch-office changes share RebookIncrease and so count as service increase, but
			// they keep their own profit time.
			RebookIncrease += currentIncrease;
			if (currentIncrease.Amount < 0)
			{
				LastSwitchOfficeProfitTimeUtc = DateTime.UtcNow;
			}

			var changed = DateTime.UtcNow;

			if (facts != null)
			{
				var factsArray = facts as GdsRebookingFact[] ?? facts.ToArray();
				foreach (var fact in factsArray)
					await fact.SaveAsync(context, false, CancellationToken.None).ConfigureAwait(false);
				if (factsArray.Length != 0)
					changed = factsArray.Max(f => f.Rebooked);
			}

			var changeFacts = GdsBookingCostsChangeFact.CreateGdsBookingCostsChangeFacts(context, changed, book,
					BookingCostsChangeTypeEnum.SwitchOffice, previousPqs, ActualValues, reason, instance);

			foreach (var changeFact in changeFacts)
			{
				await changeFact.SaveAsync(context, false, CancellationToken.None).ConfigureAwait(false);
			}

			await ImprovementProposalOperations.MarkAllMissedAsync(context, book, instance).ConfigureAwait(false);
		}

		public async Task AddTicketingChangeCurrencyIncreaseAsync(DataContext context, GdsBooking book, SchemeInstance instance,
								GdsRebookingFact? fact)
		{
			var previousPqs = GetPreviousPqs();

			MoneyValue? currentIncrease = ActualValues.CleanGrandTotal(context, OperationalCurrency) - previousPqs.CleanGrandTotal(context, OperationalCurrency);

			// Same profit and increase split as AddPricingIncreaseAsync. The rebooking fact is
			// saved synchronously.
			if (currentIncrease.Amount < 0)
			{
				PricingProfit -= currentIncrease;
				LastPricingProfitTimeUtc = DateTime.UtcNow;
			}
			else
				PricingIncrease += currentIncrease;

			fact?.Save(context, false);
			var changed = fact?.Rebooked ?? DateTime.UtcNow;
			var changeFacts = GdsBookingCostsChangeFact.CreateGdsBookingCostsChangeFacts(context, changed, book,
					BookingCostsChangeTypeEnum.TktChangeCurrency, previousPqs, ActualValues, GlobalStrings.GdsStartStep_PriceChange_TicketingChangeCurrency, instance);

			foreach (var changeFact in changeFacts)
			{
				await changeFact.SaveAsync(context, false, CancellationToken.None).ConfigureAwait(false);
			}

			await ImprovementProposalOperations.MarkAllMissedAsync(context, book, instance).ConfigureAwait(false);
		}

		[DbBackendColumn("ProhibitedCarriers", Order = 70)]
		public string? ProhibitedCarriersString
		{
			get
			{
				// One "code@pcc" line per entry, null when there are none.
				if (ProhibitedCarriers == null || ProhibitedCarriers.Length == 0)
					return null;
				return string.Join("\r\n", ProhibitedCarriers.Select(c => $"{c.CarrierCode}@{c.PCC}"));
			}
			set
			{
				if (String.IsNullOrWhiteSpace(value))
					ProhibitedCarriers = Array.Empty<ProhibitedCarrier>();
				else
				{
					// A line without exactly one '@' leaves CarrierCode null and is dropped by the
					// filter below. For example "XX@P1" is kept, while "XX" and "a@b@c" are
					// dropped.
					string[] arr = value.Split(StringExtender.MultiLineSplitters, StringSplitOptions.RemoveEmptyEntries);
					ProhibitedCarriers = arr.Select(s =>
					{
						ProhibitedCarrier pc = new ProhibitedCarrier();
						var arrr = s.Split('@');
						if (arrr.Length == 2)
						{
							pc.CarrierCode = arrr[0];
							pc.PCC = arrr[1];
						}
						return pc;
					})
					.Where(pc => pc.CarrierCode != null)
					.ToArray();
				}
			}
		}

		public struct ProhibitedCarrier
		{
			public string PCC;
			public string CarrierCode;
		}

		[DataMember]
		public ProhibitedCarrier[] ProhibitedCarriers { get; private set; }

		/// <summary>
		/// Adds the carrier and office pair only if it is absent, building a new array each time.
		/// </summary>
		public void ProhibitPricingCarrier(string issuingCarrier, string pcc)
		{
			if (ProhibitedCarriers == null)
				ProhibitedCarriers = Array.Empty<ProhibitedCarrier>();

			if (!ProhibitedCarriers.Any(pc => pc.CarrierCode == issuingCarrier && pc.PCC == pcc))
				ProhibitedCarriers = ProhibitedCarriers.Concat(new ProhibitedCarrier[]
				{
			new ProhibitedCarrier
			{
				CarrierCode = issuingCarrier,
				PCC = pcc
			}
				})
					.ToArray();
		}

		/// <summary>
		/// Exact, case-sensitive match on both carrier and office. A null array is turned into an
		/// empty one on this read.
		/// </summary>
		public bool IsPricingProhibited(string issuingCarrier, string pcc)
		{
			if (ProhibitedCarriers == null)
				ProhibitedCarriers = Array.Empty<ProhibitedCarrier>();

			return ProhibitedCarriers.Any(pc => pc.CarrierCode == issuingCarrier && pc.PCC == pcc);
		}

		public override bool OnBeforeSave(BackendBase backend, DataContext context, bool keepEdit)
		{
			// Derived columns are refreshed before the ticketing time limit copy and before the
			// base save.
			CalculateFields(context);

			// The ticketing time limit is copied from the booking only when the context holds
			// exactly one open scheme instance and exactly one booking. Keep this block identical
			// in OnBeforeSaveAsync.
			if (context.GetObjects<SchemeInstance>(false) is SchemeInstance[] instances && instances.Length == 1 && instances[0].State != WorkItemStateEnum.Closed &&
						instances[0].State != WorkItemStateEnum.Locked && instances[0].State != WorkItemStateEnum.LastRunCompleted)
			{
				if (context.GetObjects<GdsBooking>(false) is GdsBooking[] books && books.Length == 1)
				{
					var book = books[0];
					LastTicketingTimeLimit = book.TicketingTimeLimit;
					LastTicketingTimeLimitInfo = book.TicketingTimeLimitInfo;
				}
			}
			return base.OnBeforeSave(backend, context, keepEdit);
		}

		public override ValueTask<bool> OnBeforeSaveAsync(BackendBase backend, DataContext context, bool keepEdit, CancellationToken ct)
		{
			CalculateFields(context);

			if (context.GetObjects<SchemeInstance>(false) is SchemeInstance[] instances && instances.Length == 1 && instances[0].State != WorkItemStateEnum.Closed &&
						instances[0].State != WorkItemStateEnum.Locked && instances[0].State != WorkItemStateEnum.LastRunCompleted)
			{
				if (context.GetObjects<GdsBooking>(false) is GdsBooking[] books && books.Length == 1)
				{
					var book = books[0];
					LastTicketingTimeLimit = book.TicketingTimeLimit;
					LastTicketingTimeLimitInfo = book.TicketingTimeLimitInfo;
				}
			}
			return base.OnBeforeSaveAsync(backend, context, keepEdit, ct);
		}

		DateTime? _lastServiceProfitTimeUtc;

		/// <summary>
		/// The latest of the service profit times, with nulls ignored. Office, fare and currency
		/// times count only when their settings make those changes system profit, matching
		/// ServiceIncrease. Operator and pricing times are never included.
		/// </summary>
		DateTime? CalculateLastServiceProfitTime()
		{
			DateTime? time = EmailIncreaseDate;
			if (time == null || (time != null && LastRebookBeforeVoidProfitTimeUtc != null && time < LastRebookBeforeVoidProfitTimeUtc))
				time = LastRebookBeforeVoidProfitTimeUtc;
			if (time == null || (time != null && LastRebookProfitTimeUtc != null && time < LastRebookProfitTimeUtc))
				time = LastRebookProfitTimeUtc;
			if (time == null || (time != null && LastSwitchOfficeProfitTimeUtc != null && time < LastSwitchOfficeProfitTimeUtc))
				time = LastSwitchOfficeProfitTimeUtc;
			if (time == null || (time != null && LastSystemSplitProfitTimeUtc != null && time < LastSystemSplitProfitTimeUtc))
				time = LastSystemSplitProfitTimeUtc;
			if (time == null || (time != null && LastPricingBeforeVoidProfitTimeUtc != null && time < LastPricingBeforeVoidProfitTimeUtc))
				time = LastPricingBeforeVoidProfitTimeUtc;
			if (GDSCommonSettings.OfficeChangeIsSystemProfit
				&& (time == null || (time != null && LastChangeOfficeProfitTimeUtc != null && time < LastChangeOfficeProfitTimeUtc)))
				time = LastChangeOfficeProfitTimeUtc;
			if (GDSCommonSettings.FareChangeIsSystemProfit
				&& (time == null || (time != null && LastFareChangeProfitTimeUtc != null && time < LastFareChangeProfitTimeUtc)))
				time = LastFareChangeProfitTimeUtc;
			if (GDSCommonSettings.CurrencyRateChangeIsSystemProfit
				&& (time == null || (time != null && LastCurrencyIncreaseProfitTimeUtc != null && time < LastCurrencyIncreaseProfitTimeUtc)))
				time = LastCurrencyIncreaseProfitTimeUtc;
			return time;
		}

		public void CalculateFields(DataContext context)
		{
			// The booking value comes from actual values, else from evaluated values, else Empty.
			// TicketsTotal covers only the ticketed quote objects.
			if (ActualValues != null && ActualValues.Length > 0)
			{
				CurrentBookingValue = ActualValues.GrandTotal();
				TicketsTotal = ActualValues.OfType<GdsTicketedValue>().GrandTotal() ?? MoneyValue.Empty;
			}
			else if (ActualEvaluated != null && ActualEvaluated.Length > 0)
			{
				CurrentBookingValue = ActualEvaluated.GrandTotal();
				TicketsTotal = ActualEvaluated.OfType<GdsTicketedValue>().GrandTotal() ?? MoneyValue.Empty;
			}
			else
			{
				CurrentBookingValue = MoneyValue.Empty;
				TicketsTotal = MoneyValue.Empty;
			}
			// Computed once while StartIncrease is still null. Once set, it is not recomputed;
			// only CorrectValues replaces it.
			if (StartIncrease == null)
			{
				try
				{
					if (StartCostsTotal != null && OriginalCostsTotal != null)
						StartIncrease = StartCostsTotal - OriginalCostsTotal;
				}
				catch (Exception e)
				{
					_logger.Error(e, "StartIncrease_get");
				}
			}

			// Non-service = office (unless system) − fare-change profit (unless system) +
			// fare-change increase + currency (unless system) + pricing increase − pricing profit
			// + operator.
			NonServiceIncrease = (GDSCommonSettings.OfficeChangeIsSystemProfit ? MoneyValue.Empty : ChangeOfficeIncrease) -
					(GDSCommonSettings.FareChangeIsSystemProfit ? MoneyValue.Empty : FareChangeProfit) + FareChangeIncrease +
					(GDSCommonSettings.CurrencyRateChangeIsSystemProfit ? MoneyValue.Empty : CurrencyIncrease) + PricingIncrease -
					PricingProfit + OperatorIncrease;

			// Service = office (if system) − fare-change profit (if system) + currency (if system)
			// + rebook + email + pricing before void. SystemSplitIncrease and StartIncrease are in
			// neither sum.
			ServiceIncrease = (GDSCommonSettings.OfficeChangeIsSystemProfit ? ChangeOfficeIncrease : MoneyValue.Empty) -
					(GDSCommonSettings.FareChangeIsSystemProfit ? FareChangeProfit : MoneyValue.Empty) +
					(GDSCommonSettings.CurrencyRateChangeIsSystemProfit ? CurrencyIncrease : MoneyValue.Empty) + RebookIncrease +
					EmailIncrease + PricingBeforeVoidIncrease;

			// The property setter only moves the time forward, so this cannot lower a later stored
			// value.
			LastServiceProfitTimeUtc = CalculateLastServiceProfitTime();

			try
			{
				TotalIncrease = MoneyValue.Empty;
				// Measured from the earliest state: before-split quotes when there are any, else
				// the original values. For example, 1100 − 1000 − 20 split = 80. Errors are
				// logged, and the Empty reset above stays.
				if (((BeforeSplitPqs != null && BeforeSplitPqs.Length > 0) ||
						(OriginalValues != null && OriginalValues.Length > 0)) && ActualValues != null)
				{
					// The GDS name is set on the context before totals are converted.
					context.LastGdsName = GdsType.ToString();
					MoneyValue? curr = ActualValues.GrandTotal(context, OperationalCurrency, GdsType.ToString());
					MoneyValue? first1 = BeforeSplitPqs?.GrandTotal(context, OperationalCurrency, GdsType.ToString());
					MoneyValue? first2 = first1 ?? OriginalValues.GrandTotal(context, OperationalCurrency, GdsType.ToString());

					TotalIncrease = curr - first2 - SplitIncrease;
				}
			}
			catch (Exception e)
			{
				_logger.Error(e, "TotalIncrease_get");
			}

		}

		[DbBackendColumn("PricingSolutionId", Order = 80, Default = 0)]
		[DataMember]
		public long PricingSolutionId { get; private set; }

		public void SetPricingSolution(DataContext context, GdsPricingSolution solution)
		{
			// An Index of 0 means the solution has no id yet, so it is saved first to obtain one.
			if (solution.Index == 0)
				solution.Save(context, true);
			PricingSolutionId = solution.Index;
		}

		public GdsEnum GdsType
		{
			get
			{
				// Decodes the GDS from the booking id and caches it. An Unknown result is retried
				// on the next read.
				if (_gdsType == GdsEnum.Unknown)
				{
					if (!string.IsNullOrWhiteSpace(GdsBookingId))
					{
						GdsBooking.DecodeId(GdsBookingId, out _, out _, out _gdsType, out _);
					}
				}
				return _gdsType;
			}
		}

		[DbBackendColumn("SplitDetect", Order = 85)]
		[DataMember]
		public DateTime? SplitDetected { get; set; }

		[DbBackendColumn("FirstRunCompleted", Order = 86)]
		[DataMember]
		public bool? FirstRunCompleted { get; set; }

		[DbBackendColumn("LastChangeOfficeProfitTime", Order = 52, DateTimeKindProcessing = DateTimeKindProcessingEnum.Unspecified)]
		[DataMember]
		public DateTime? LastChangeOfficeProfitTimeUtc { get; set; }

		[DbBackendColumn("LastCurrencyIncreaseProfitTime", Order = 52, DateTimeKindProcessing = DateTimeKindProcessingEnum.Unspecified)]
		[DataMember]
		public DateTime? LastCurrencyIncreaseProfitTimeUtc { get; set; }

		[DbBackendColumn("LastFareChangeProfitTime", Order = 52, DateTimeKindProcessing = DateTimeKindProcessingEnum.Unspecified)]
		[DataMember]
		public DateTime? LastFareChangeProfitTimeUtc { get; set; }

		[DbBackendColumn("LastOperatorProfitTime", Order = 52, DateTimeKindProcessing = DateTimeKindProcessingEnum.Unspecified)]
		[DataMember]
		public DateTime? LastOperatorProfitTimeUtc { get; set; }

		[DbBackendColumn("LastPricingProfitTime", Order = 52, DateTimeKindProcessing = DateTimeKindProcessingEnum.Unspecified)]
		[DataMember]
		public DateTime? LastPricingProfitTimeUtc { get; set; }

		[DbBackendColumn("LastRebookProfitTime", Order = 52, DateTimeKindProcessing = DateTimeKindProcessingEnum.Unspecified)]
		[DataMember]
		public DateTime? LastRebookProfitTimeUtc { get; set; }

		[DbBackendColumn("LastSwitchOfficeProfitTime", Order = 52, DateTimeKindProcessing = DateTimeKindProcessingEnum.Unspecified)]
		[DataMember]
		public DateTime? LastSwitchOfficeProfitTimeUtc { get; set; }

		[DbBackendColumn("LastSystemSplitProfitTime", Order = 52, DateTimeKindProcessing = DateTimeKindProcessingEnum.Unspecified)]
		[DataMember]
		public DateTime? LastSystemSplitProfitTimeUtc { get; set; }

		[DbBackendColumn("LastPricingBeforeVoidProfitTime", Order = 53, DateTimeKindProcessing = DateTimeKindProcessingEnum.Unspecified)]
		[DataMember]
		public DateTime? LastPricingBeforeVoidProfitTimeUtc { get; set; }

		[DbBackendColumn("LastRebookBeforeVoidProfitTime", Order = 54, DateTimeKindProcessing = DateTimeKindProcessingEnum.Unspecified)]
		[DataMember]
		public DateTime? LastRebookBeforeVoidProfitTimeUtc { get; set; }

		[DataMember]
		[DbBackendColumn("LastServiceProfitTime", Order = 55, DateTimeKindProcessing = DateTimeKindProcessingEnum.Unspecified)]
		public DateTime? LastServiceProfitTimeUtc
		{
			get
			{
				// Computed lazily on first read when nothing is stored.
				var value = _lastServiceProfitTimeUtc ?? (_lastServiceProfitTimeUtc = CalculateLastServiceProfitTime());
				return value;
			}
			set
			{
				// Only moves forward. A null or earlier value never replaces a stored time, but it
				// can fill an empty one.
				if (!_lastServiceProfitTimeUtc.HasValue || _lastServiceProfitTimeUtc.Value < value)
					_lastServiceProfitTimeUtc = value;
			}
		}

		[DbBackendColumn("HasOfflineChanges", Order = 90)]
		[DataMember]
		protected bool? _hasOfflineChanges { get; set; }

		public bool HasOfflineChanges
		{
			// A null column reads as false.
			get => _hasOfflineChanges ?? false;
			set => _hasOfflineChanges = value;
		}

		internal void CorrectValues(MoneyValue pricingIncrease, MoneyValue pricingProfit, MoneyValue emailIncrease,
					MoneyValue changeOfficeIncrease, MoneyValue currencyIncrease, MoneyValue operatorIncrease, MoneyValue rebookIncrease,
					MoneyValue systemSplitIncrease, MoneyValue fareChangeProfit, MoneyValue fareChangeIncrease,
					MoneyValue pricingBeforeVoidIncrease, DateTime lastPricingProfitTimeUtc, DateTime emailIncreaseDate,
					DateTime lastChangeOfficeProfitTimeUtc, DateTime lastCurrencyIncreaseProfitTimeUtc, DateTime lastOperatorProfitTimeUtc,
					DateTime lastRebookProfitTimeUtc, DateTime lastSystemSplitProfitTimeUtc, DateTime lastFareChangeProfitTimeUtc,
					bool hasCurrencyIncrease, MoneyValue? startIncrease, bool reApplyAll = false)
		{
			// Overwrites every bucket, time, flag and StartIncrease with the given values.
			if (reApplyAll)
			{
				PricingIncrease = pricingIncrease;
				PricingProfit = pricingProfit;
				EmailIncrease = emailIncrease;
				ChangeOfficeIncrease = changeOfficeIncrease;
				CurrencyIncrease = currencyIncrease;
				OperatorIncrease = operatorIncrease;
				RebookIncrease = rebookIncrease;
				SystemSplitIncrease = systemSplitIncrease;
				FareChangeProfit = fareChangeProfit;
				FareChangeIncrease = fareChangeIncrease;
				PricingBeforeVoidIncrease = pricingBeforeVoidIncrease;

				LastPricingProfitTimeUtc = lastPricingProfitTimeUtc;
				EmailIncreaseDate = emailIncreaseDate;
				LastChangeOfficeProfitTimeUtc = lastChangeOfficeProfitTimeUtc;
				LastCurrencyIncreaseProfitTimeUtc = lastCurrencyIncreaseProfitTimeUtc;
				LastOperatorProfitTimeUtc = lastOperatorProfitTimeUtc;
				LastRebookProfitTimeUtc = lastRebookProfitTimeUtc;
				LastSystemSplitProfitTimeUtc = lastSystemSplitProfitTimeUtc;
				LastFareChangeProfitTimeUtc = lastFareChangeProfitTimeUtc;
				HasCurrencyIncrease = hasCurrencyIncrease;
				StartIncrease = startIncrease;
				StartCostsTotal = OriginalCostsTotal + StartIncrease;
			}
			else
			{
				// Additive mode: amounts are added. Each time only moves forward, the flag can
				// only become true, and StartIncrease changes only when one is given.
				PricingIncrease += pricingIncrease;
				PricingProfit += pricingProfit;
				EmailIncrease += emailIncrease;
				ChangeOfficeIncrease += changeOfficeIncrease;
				CurrencyIncrease += currencyIncrease;
				OperatorIncrease += operatorIncrease;
				RebookIncrease += rebookIncrease;
				SystemSplitIncrease += systemSplitIncrease;
				FareChangeProfit += fareChangeProfit;
				FareChangeIncrease += fareChangeIncrease;
				PricingBeforeVoidIncrease += pricingBeforeVoidIncrease;

				if (!LastPricingProfitTimeUtc.HasValue || LastPricingProfitTimeUtc.Value < lastPricingProfitTimeUtc)
					LastPricingProfitTimeUtc = lastPricingProfitTimeUtc;
				if (!EmailIncreaseDate.HasValue || EmailIncreaseDate.Value < emailIncreaseDate)
					EmailIncreaseDate = emailIncreaseDate;
				if (!LastChangeOfficeProfitTimeUtc.HasValue || LastChangeOfficeProfitTimeUtc.Value < lastChangeOfficeProfitTimeUtc)
					LastChangeOfficeProfitTimeUtc = lastChangeOfficeProfitTimeUtc;
				if (!LastCurrencyIncreaseProfitTimeUtc.HasValue || LastCurrencyIncreaseProfitTimeUtc.Value < lastCurrencyIncreaseProfitTimeUtc)
					LastCurrencyIncreaseProfitTimeUtc = lastCurrencyIncreaseProfitTimeUtc;
				if (!LastOperatorProfitTimeUtc.HasValue || LastOperatorProfitTimeUtc.Value < lastOperatorProfitTimeUtc)
					LastOperatorProfitTimeUtc = lastOperatorProfitTimeUtc;
				if (!LastRebookProfitTimeUtc.HasValue || LastRebookProfitTimeUtc.Value < lastRebookProfitTimeUtc)
					LastRebookProfitTimeUtc = lastRebookProfitTimeUtc;
				if (!LastSystemSplitProfitTimeUtc.HasValue || LastSystemSplitProfitTimeUtc.Value < lastSystemSplitProfitTimeUtc)
					LastSystemSplitProfitTimeUtc = lastSystemSplitProfitTimeUtc;
				if (!LastFareChangeProfitTimeUtc.HasValue || LastFareChangeProfitTimeUtc.Value < lastFareChangeProfitTimeUtc)
					LastFareChangeProfitTimeUtc = lastFareChangeProfitTimeUtc;
				if (hasCurrencyIncrease)
					HasCurrencyIncrease = hasCurrencyIncrease;

				if (startIncrease != null)
					StartIncrease = startIncrease;
			}
		}
	}
}
