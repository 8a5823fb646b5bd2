using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Serilog;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using VCard;

namespace EVDEFEN.Travel.DataFabric
{
	/// <summary>
	/// Instances come from the full constructor fed with command options, from copy constructors
	/// that derive a variant for another PCC, currency, passenger or price set, or from the bool
	/// constructor during deserialization.
	/// </summary>
	[DbBackendTable("GdsPricing")]
	[System.Runtime.Serialization.DataContract]
	public class GdsPricing : PersistentObject, IGdsPricing, IGdsPricingParameters, IGdsPricingModifiers
	{
		/// <summary>
		/// Prefix written into the stored FOP column when a card is attached; OnAfterLoad uses it
		/// to tell a card reference apart from plain FOP text.
		/// </summary>
		private const string CardIdPrefix = "CardId:";

		#region Static fields

		/// <summary>
		/// Single shared instance of the ordering below; the comparer keeps no state between calls.
		/// </summary>
		public static IComparer<GdsPricing> GdsPricingComparer { get; } = new GdsPricingRelationalComparer();

		#endregion

		#region Static classes

		/// <summary>
		/// Orders pricings by earliest segment number ascending, then by brand code in reversed
		/// order, then by lowest passenger-type weight, then by lowest passenger index; each later
		/// key is only consulted when all earlier ones tie.
		/// </summary>
		private sealed class GdsPricingRelationalComparer : IComparer<GdsPricing>
		{
			#region IComparer<GdsPricing> Members

			/// <summary>
			/// Identical references compare equal, and a null pricing sorts before any non-null
			/// one.
			/// </summary>
			public int Compare(GdsPricing x, GdsPricing y)
			{
				if (ReferenceEquals(x, y)) return 0;
				if (ReferenceEquals(x, null)) return -1;
				if (ReferenceEquals(y, null)) return 1;

				var firstSegmentX = x.FlightSegmentDescriptors.Min(n => n.SegmentNumber);
				var firstSegmentY = y.FlightSegmentDescriptors.Min(n => n.SegmentNumber);
				if (firstSegmentX < firstSegmentY) return -1;
				if (firstSegmentX > firstSegmentY) return 1;
				// The default comparer places null before any string, and the sign flip reverses
				// that: brand "B" against null gives 1, flipped to -1, so the branded pricing
				// sorts first; "B" also sorts before "A".
				var brandCompare = Comparer<string?>.Default.Compare(x.BrandCode, y.BrandCode);
				if (brandCompare != 0) return brandCompare * -1;
				// Casting to int? makes Min return null for a pricing with no passengers instead
				// of throwing, and null then sorts before any weight.
				var minimalPaxPriorityX = x.Paxes.Select(z => (int?)PaxTypesComparer.PaxTypeWeight(z.PaxType)).Min();
				var minimalPaxPriorityY = y.Paxes.Select(z => (int?)PaxTypesComparer.PaxTypeWeight(z.PaxType)).Min();
				var paxPriorityCompare = Comparer<int?>.Default.Compare(minimalPaxPriorityX, minimalPaxPriorityY);
				if (paxPriorityCompare != 0) return paxPriorityCompare;
				// Indexes are compared as strings with the culture-aware default comparer, so "10"
				// sorts before "9".
				var minimalPaxIndexX = x.PaxIndexes.Min();
				var minimalPaxIndexY = y.PaxIndexes.Min();
				var paxIndexCompare = Comparer<string>.Default.Compare(minimalPaxIndexX, minimalPaxIndexY);
				return paxIndexCompare;
			}

			#endregion
		}

		#endregion

		#region DataMember fields

		/// <summary>
		/// Backing field of FareType, persisted as an int column; the setter masks out
		/// UniversalForBrandedFare before storing.
		/// </summary>
		[DbBackendColumn(columnName: "FareTypes", Order = 56, ConvertTo = typeof(int), Default = FareTypeEnum.Unknown)]
		[DataMember]
		private FareTypeEnum _fareType;

		/// <summary>
		/// Raw FOP column value as read from storage; the FOP setter writes only here, and
		/// OnAfterLoad is what turns it into Card or PlainFOP.
		/// </summary>
		private string? _loadFop;
		/// <summary>
		/// Evaluation cache filled by SetPricingResults, the copy constructors, committed results
		/// or a lazy load in GetLastPricingResults; SavePrices writes it as aggregated children.
		/// </summary>
		private GdsEvaluation[]? _prices;
		/// <summary>
		/// Profit handed to SetPricingResults; it has no column and is exposed only through
		/// PricingProfit.
		/// </summary>
		private MoneyValue? _profit;

		/// <summary>
		/// Nullable so rows without a value read as null; the ItModifier property maps null to
		/// false.
		/// </summary>
		[DataMember]
		[DbBackendColumn("ItModifier", IsNullable = true, Order = 40)]
		private bool? _itModifier;

		/// <summary>
		/// Caches for IsForAllSegments and IsForAllPaxes; once set they are returned without
		/// looking at the booking again.
		/// </summary>
		private bool? _isForAllSegments;
		private bool? _isForAllPaxes;
		/// <summary>
		/// Deep copy taken by BackupFlightSegmentDescriptors and handed back by
		/// RestoreFlightDescriptors.
		/// </summary>
		private FlightSegmentDescriptor[]? _backupFlightSegmentDescriptors;
		/// <summary>
		/// Backing store for AccountCodes; its setter keeps it null while FareType is
		/// PublishedOnly.
		/// </summary>
		private string?[]? _accountCodes;
		#endregion

		#region DataMember properties

		/// <summary>
		/// Office code of the request; the main constructor rejects blank values and the copy
		/// constructors take it from their caller.
		/// </summary>
		[DataMember]
		[DbBackendColumn("PCC", Order = 10, MaxLength = 15, IsNullable = false)]
		public string PCC { get; set; } = "";

		/// <summary>
		/// Persisted through FlightSegmentDescriptorsString rather than a column of its own;
		/// constructors store copies, so edits here don't reach the source descriptors.
		/// </summary>
		[DataMember]
		public FlightSegmentDescriptor[] FlightSegmentDescriptors { get; protected set; } = [];

		#endregion

		#region Constructors

		/// <summary>
		/// Used by JSON deserialization and the persistence layer; only Paxes is set, to an empty
		/// array, so PaxesString and the counters work before data is loaded.
		/// </summary>
		[JsonConstructorAttribute]
		public GdsPricing(bool editMode)
			: base(editMode)
		{
			Paxes = [];
		}

		/// <summary>
		/// Builds a new pricing from command options, stamps the creation time in UTC and sets the
		/// AlwaysSave hint.
		/// </summary>
		public GdsPricing(
			long pricingSolutionId,
			string pcc,
			FlightSegmentDescriptor[] flightSegmentDescriptors,
			GdsPricingPaxType[] paxTypes,
			string currency,
			FareTypeEnum fareType,
			string?[] accountCodes,
			bool forceAccountCodesUse,
			string?[] corporateCodes,
			bool forceCorporateCodesUse,
			string? commission,
			string? inflictedCarrier,
			bool prohibitUnbundledFareTypes,
			bool prohibitNoBaggageFareTypes,
			bool prohibitNonRefundableFareTypes,
			bool prohibitNonChangeableFareTypes,
			bool prohibitRestrictedFares,
			ProhibitFarePenaltyDescriptor? prohibitFarePenalty,
			bool forcePaxType,
			int? minimalBaggage,
			string? pointOfSale,
			string?[] discountCodes,
			bool itModifier,
			CommandParserBase.PaxTypeCount? accompaniedBy,
			HemisphereCodeEnum? hemisphereCode,
			JourneyCodeEnum? journeyCode,
			MoneyValue? markup,
			string? markupTicketDesignator,
			string[]? taxExempts = null,
			string? endoAddition = null,
			string? endoOverride = null,
			string? tourCode = null,
			string? tourCodeType = null,
			string? forcedTourCode = null)
			: base(true)
		{
			Created = DateTime.UtcNow;
			SaveHint = PersistentObjectSaveHint.AlwaysSave;
			// Throws ArgumentException for a null, empty or whitespace PCC, so no pricing without
			// an office is ever built here.
			if (string.IsNullOrWhiteSpace(pcc))
				throw new ArgumentException("PCC must be specified");
			PricingSolutionId = pricingSolutionId;
			PCC = pcc;
			// Descriptors are copied one by one; the passenger groups on the next line keep the
			// caller's array.
			FlightSegmentDescriptors = flightSegmentDescriptors.Select(x => new FlightSegmentDescriptor(x)).ToArray();
			Paxes = paxTypes;
			Currency = currency;
			// Must run before Accounts: Accounts passes through the AccountCodes setter, which
			// drops the codes under a PublishedOnly fare type, so swapping the two would let
			// account codes survive that fare type.
			FareType = fareType;
			// Codes are joined with commas and split back by the Accounts setter; a null or empty
			// array leaves AccountCodes as an empty array, or null under PublishedOnly.
			Accounts = accountCodes != null && accountCodes.Length > 0 ? string.Join(",", accountCodes) : null;
			ForceAccountCodesUse = forceAccountCodesUse;
			Corporates = corporateCodes != null && corporateCodes.Length > 0 ? string.Join(",", corporateCodes) : null;
			ForceCorporateCodesUse = forceCorporateCodesUse;
			Commission = commission;
			EnforcedCarrier = inflictedCarrier;
			ProhibitUnbundledFareTypes = prohibitUnbundledFareTypes;
			ProhibitNoBaggageFareTypes = prohibitNoBaggageFareTypes;
			ProhibitNonRefundableFareTypes = prohibitNonRefundableFareTypes;
			ProhibitNonChangeableFareTypes = prohibitNonChangeableFareTypes;
			ProhibitFarePenalty = prohibitFarePenalty;
			ForcePaxType = forcePaxType;
			MinimalBaggage = minimalBaggage;
			PointOfSale = pointOfSale;
			DiscountCodes = discountCodes;
			ItModifier = itModifier;
			AccompaniedBy = accompaniedBy;
			HemisphereCode = hemisphereCode;
			JourneyCode = journeyCode;
			Markup = markup;
			MarkupTicketDesignator = markupTicketDesignator;
			ProhibitRestrictedFares = prohibitRestrictedFares;
			EndoAddition = endoAddition;
			EndoOverride = endoOverride;
			// An explicit tour code wins; when none is given the forced tour code also fills
			// TourCode, so both carry the same value.
			TourCode = tourCode ?? forcedTourCode;
			ForcedTourCode = forcedTourCode;
			TourCodeType = tourCodeType;
			TaxExempts = taxExempts;
		}

		/// <summary>
		/// Copy for another PCC or currency: the solution id is reset to 0, segments and passenger
		/// groups are deep-copied, and ticket data and prices are left to the factory methods.
		/// </summary>
		private GdsPricing(GdsPricing pricing, string pcc, string? currency = null)
			: base(true)
		{
			Created = DateTime.UtcNow;
			PricingSolutionId = 0;
			PCC = pcc;
			FlightSegmentDescriptors = pricing.FlightSegmentDescriptors.Select(x => new FlightSegmentDescriptor(x)).ToArray();
			Paxes = pricing.Paxes.Select(x => new GdsPricingPaxType(x)).ToArray();
			// A null currency keeps the source currency.
			Currency = currency ?? pricing.Currency;
			FareType = pricing.FareType;
			Accounts = pricing.Accounts;
			ForceAccountCodesUse = pricing.ForceAccountCodesUse;
			Corporates = pricing.Corporates;
			ForceCorporateCodesUse = pricing.ForceCorporateCodesUse;
			Commission = pricing.Commission;
			ForcePaxType = pricing.ForcePaxType;
			EnforcedCarrier = pricing.EnforcedCarrier;
			FOP = pricing.FOP;
			ProhibitUnbundledFareTypes = pricing.ProhibitUnbundledFareTypes;
			ProhibitNoBaggageFareTypes = pricing.ProhibitNoBaggageFareTypes;
			ProhibitNonRefundableFareTypes = pricing.ProhibitNonRefundableFareTypes;
			ProhibitNonChangeableFareTypes = pricing.ProhibitNonChangeableFareTypes;
			ProhibitFarePenalty = pricing.ProhibitFarePenalty;
			MinimalBaggage = pricing.MinimalBaggage;
			PointOfSale = pricing.PointOfSale;
			DiscountCodes = pricing.DiscountCodes;
			ItModifier = pricing.ItModifier;
			// The marker list is created only when the source has markers, so a source without
			// markers leaves CustomMarkerList null.
			if (pricing.CustomMarkers.Length != 0)
				CustomMarkerList = new List<string>(pricing.CustomMarkers);
			AccompaniedBy = pricing.AccompaniedBy;
			HemisphereCode = pricing.HemisphereCode;
			JourneyCode = pricing.JourneyCode;
			Markup = pricing.Markup;
			MarkupTicketDesignator = pricing.MarkupTicketDesignator;
			ProhibitRestrictedFares = pricing.ProhibitRestrictedFares;
			EndoAddition = pricing.EndoAddition;
			EndoOverride = pricing.EndoOverride;
			TourCode = pricing.TourCode;
			ForcedTourCode = pricing.ForcedTourCode;
			TourCodeType = pricing.TourCodeType;
			TaxExempts = pricing.TaxExempts;
		}

		/// <summary>
		/// Synchronous factory for a copy under another PCC or currency; with a context it carries
		/// over the source's evaluations, loading them from storage when the source has none
		/// cached.
		/// </summary>
		public static GdsPricing NewGdsPricing(
			DataContext? context,
			GdsPricing pricing,
			string pcc,
			string? currency = null)
		{
			var instance = new GdsPricing(pricing, pcc, currency);
			// The evaluation array is assigned as returned, without copying its elements, so
			// saving the copy stamps its Index onto those same evaluation objects.
			if (context != null) instance._prices = pricing.GetLastPricingResults(context);
			// SetTicketedValues also rebuilds TicketNumbers from the values, so the two stay in
			// step.
			instance.SetTicketedValues(pricing.TicketedValues);
			// Example: a source whose CreationSource is "Command" yields "Pricing (Command)".
			instance.CreationSource = $"Pricing ({pricing.CreationSource})";
			return instance;
		}

		/// <summary>
		/// Async variant that can also strip selected options from the copy before the evaluations
		/// are loaded.
		/// </summary>
		public static async Task<GdsPricing> NewGdsPricingAsync(
			DataContext? context,
			GdsPricing pricing,
			string pcc,
			string? currency,
			CancellationToken ct,
			CancelledPricingOptionEnum? cancelledPricingOptions = null)
		{
			var newPricing = new GdsPricing(pricing, pcc, currency);
			// Applied to the fresh copy only; the source's passenger groups were deep-copied, so
			// the source is not changed.
			CancelPricingOptions(newPricing, cancelledPricingOptions);
			if (context != null)
				newPricing._prices = await pricing.GetLastPricingResultsAsync(context, ct).ConfigureAwait(false);
			newPricing.SetTicketedValues(pricing.TicketedValues);
			newPricing.CreationSource = $"Pricing ({pricing.CreationSource})";
			return newPricing;
		}

		/// <summary>
		/// Does nothing for a null option set; each flag in the set clears its own option
		/// independently of the others.
		/// </summary>
		public static void CancelPricingOptions(GdsPricing pricing, CancelledPricingOptionEnum? cancelledPricingOptions)
		{
			if (!cancelledPricingOptions.HasValue) return;
			var cpo = cancelledPricingOptions.Value;
			if (cpo.HasFlag(CancelledPricingOptionEnum.NoForcePaxTypes))
			{
				pricing.ForcePaxType = false;
				// Replaces every group's passenger type with its normalized form, in place on the
				// group objects.
				pricing.Paxes.ForEach(x => x.PaxType = PaxTypeHelper.NormalizePaxType(x.PaxType));
					// It's important to reset forced passenger types, otherwise, for example, `IRU` command doesn't work
			}

			if (cpo.HasFlag(CancelledPricingOptionEnum.NoFOP))
			{
				pricing.FOP = null;
			}

			if (cpo.HasFlag(CancelledPricingOptionEnum.NoAccountCodes))
			{
				// With AccountCodes null, Accounts reads as null and no account codes are stored.
				pricing.AccountCodes = null;
			}
		}

		/// <summary>
		/// Mirrors a set of evaluations: segments come from the first evaluation and passenger
		/// groups from every evaluation, while the other parameters, tickets and FOP come from the
		/// source. First throws InvalidOperationException on an empty array.
		/// </summary>
		public GdsPricing(GdsPricing pricing, GdsEvaluation[] prices)
			: base(true)
		{
			Created = DateTime.UtcNow;
			PricingSolutionId = 0;
			PCC = pricing.PCC;
			FlightSegmentDescriptors = prices.First().FlightSegmentValuedDescriptors
				.Select(x => new FlightSegmentDescriptor(x)).ToArray();
				// Because of carrier priority changes descriptors might differ in priced segments. Adapt pricing to the result
			Paxes = prices.Select(x => x.PricingPaxType).ToArray();
			Currency = pricing.Currency;
			FareType = pricing.FareType;
			Accounts = pricing.Accounts;
			ForceAccountCodesUse = pricing.ForceAccountCodesUse;
			Corporates = pricing.Corporates;
			ForceCorporateCodesUse = pricing.ForceCorporateCodesUse;
			ForcePaxType = pricing.ForcePaxType;
			Commission = pricing.Commission;
			EnforcedCarrier = pricing.EnforcedCarrier;
			FOP = pricing.FOP;
			// The evaluations become the cached results and are saved as children of this pricing.
			_prices = prices;
			TicketedValues = pricing.TicketedValues;
			TicketNumbers = pricing.TicketNumbers;
			ProhibitUnbundledFareTypes = pricing.ProhibitUnbundledFareTypes;
			ProhibitNoBaggageFareTypes = pricing.ProhibitNoBaggageFareTypes;
			ProhibitNonRefundableFareTypes = pricing.ProhibitNonRefundableFareTypes;
			ProhibitNonChangeableFareTypes = pricing.ProhibitNonChangeableFareTypes;
			ProhibitFarePenalty = pricing.ProhibitFarePenalty;
			MinimalBaggage = pricing.MinimalBaggage;
			PointOfSale = pricing.PointOfSale;
			DiscountCodes = pricing.DiscountCodes;
			if (pricing.CustomMarkers.Length != 0)
				CustomMarkerList = new List<string>(pricing.CustomMarkers);
			AccompaniedBy = pricing.AccompaniedBy;
			HemisphereCode = pricing.HemisphereCode;
			JourneyCode = pricing.JourneyCode;
			Markup = pricing.Markup;
			MarkupTicketDesignator = pricing.MarkupTicketDesignator;
			ProhibitRestrictedFares = pricing.ProhibitRestrictedFares;
			EndoAddition = pricing.EndoAddition;
			EndoOverride = pricing.EndoOverride;
			TourCode = pricing.TourCode;
			ForcedTourCode = pricing.ForcedTourCode;
			TourCodeType = pricing.TourCodeType;
			// An empty array becomes null; a null source stays null, because null != 0 holds and
			// the null value itself is copied.
			TaxExempts = pricing.TaxExempts?.Length != 0 ? pricing.TaxExempts : null;
		}

		/// <summary>
		/// Narrows a copy to a single passenger group, keeping the source PCC and currency.
		/// </summary>
		public GdsPricing(GdsPricing pricing, GdsPricingPaxType pricingPax)
			: this(pricing, pricing.PCC, pricing.Currency)
		{
			Paxes = [pricingPax];
		}
		#endregion

		#region Class-specific overrides

		///<summary>
		/// ID of object to locate it in backend
		///</summary>
		public override List<BackendParameter> GetSelectParameters(string tableName)
		{
			// The backend finds the row by the Id column, which holds Index.
			return
			[
				new BackendParameter("Id", Index, BackendParameterCompareEnum.EQ),
			];
		}

		/// <summary>
		/// Ид записи. Long поэтому не получится переопределить.
		/// </summary>
		public override string Id
		{
			// Id is the text form of Index; the setter uses long.Parse, which throws for
			// non-numeric text.
			get => Index.ToString();
			protected set => Index = long.Parse(value);
		}

		/// <summary>
		/// Уникальное значение, являющееся первичным ключом записи.
		/// </summary>
		[DbBackendColumn(columnName: "Id", IsKey = true, IsDbAutogenerate = true, Order = 1)]
		[DataMember]
		public long Index { get; set; }

		/// <summary>
		/// идентификатор набора опций генерации
		/// </summary>
		[DbBackendColumn("SolutionId", Order = 2, AggregateToParentProperty = "Index")]
		[DbForeignKey("_sid", typeof(GdsPricingSolution),
			"Index", deleteRule: DbConstraintRuleEnum.Cascade, updateRule: DbConstraintRuleEnum.Cascade)]
		[DbIndex("_solutionid")]
		[DataMember]
		public long PricingSolutionId { get; set; }

		/// <summary>
		/// Время создания объекта
		/// </summary>
		[DbBackendColumn("Created", Order = 9)]
		[DataMember]
		public DateTime? Created { get; protected set; }

		/// <summary>
		/// Stored as JSON with type names, so derived descriptor types keep their type through a
		/// round trip; a null result on read becomes an empty array.
		/// </summary>
		[DbBackendColumn("FlightSegments", Order = 11)]
		public string FlightSegmentDescriptorsString
		{
			get =>
				JsonHelper.ObjectToJson(FlightSegmentDescriptors, new JsonHelperSettings { TypeNameHandling = TypeNameHandling.Objects });
			set
			{
				var ret = JsonHelper.JsonToObject<FlightSegmentDescriptor[]>(value, new JsonHelperSettings { TypeNameHandling = TypeNameHandling.Objects });
				FlightSegmentDescriptors = ret ?? [];
			}
		}

		[DbBackendColumn("Paxes", Order = 12, IsNullable = false)]
		public string PaxesString
		{
			get
			{
				// An empty group list stores an empty string, because the column is not nullable.
				if (Paxes.Length == 0) return "";
				// Groups are ordered by passenger type and joined with CRLF, so stored text and
				// PricingHash don't depend on the order of groups with different types; groups of
				// the same type keep their relative order because OrderBy is stable.
				return string.Join("\r\n", Paxes
					.OrderBy(p => p.PaxType)
					.Select(p => p.ToString()));
			}
			private set
			{
				if (string.IsNullOrWhiteSpace(value))
					Paxes = [];
				else
				{
					// Lines that GdsPricingPaxType.Parse returns null for are dropped, so the load
					// does not fail on them.
					var lines = value.Split(StringExtender.MultiLineSplitters, StringSplitOptions.RemoveEmptyEntries);
					Paxes = lines.Select(GdsPricingPaxType.Parse).Where(x => x != null).OfType<GdsPricingPaxType>()
						.ToArray();
				}
			}
		}

		/// <summary>
		/// Two pricings give equal hashes when their segment hash and their ordered passenger text
		/// both match.
		/// </summary>
		public string PricingHash => FlightSegmentDescriptors.GetStringHash() + PaxesString;

		[DataMember]
		public GdsPricingPaxType[] Paxes { get; set; } = null!;

		/// <summary>
		/// Counts passenger indexes, not groups: groups with indexes {1,2} and {3} give 3.
		/// </summary>
		public int PaxCount => Paxes.Sum(x => x.PaxIndexes.Length);

		[DataMember]
		public bool HasEnforcedFarebasises
		{
			// True as soon as one segment carries a non-blank enforced fare basis.
			get { return FlightSegmentDescriptors.Any(x => !string.IsNullOrWhiteSpace(x.EnforcedFarebasis)); }
		}

		/// <summary>
		/// Валюта, в которой требуется получить цену
		/// </summary>
		[DbBackendColumn("Currency", Order = 13, MaxLength = 3, FixedLength = true, IsNullable = true)]
		[DataMember]
		public string? Currency { get; protected set; }

		/// <summary>
		/// Тип тарифа
		/// </summary>
		[Obsolete("FareType is a bit mask now. Prepared for deletion")]
		[DbBackendColumn(columnName: "FareType", Order = 14, MaxLength = 20, IsNullable = true, ConvertTo = typeof(string))]
		[DataMember]
		public FareTypeEnum? OldFareType { get; set; } = null!;

		/// <summary>
		/// Тип тарифа
		/// </summary>
		[DataMember]
		public FareTypeEnum FareType
		{
			// UniversalForBrandedFare is masked on both read and write, so this property never
			// returns it.
			get => _fareType & ~FareTypeEnum.UniversalForBrandedFare;
			set
			{
				_fareType = value & ~FareTypeEnum.UniversalForBrandedFare;

				// The check uses the incoming value before masking, so only an exact PublishedOnly
				// clears the codes here; the AccountCodes setter then blocks new codes while the
				// stored type is PublishedOnly.
				if (value == FareTypeEnum.PublishedOnly)
				{
					AccountCodes = null;
				}
			}
		}

		/// <summary>
		/// Код брендированного тарифа.
		/// </summary>
		[DbBackendColumn("Brands", Order = 15, MaxLength = 250, IsNullable = true)]
		[DataMember]
		public string? BrandCode
		{
			get
			{
				// Each segment yields its trimmed brand, or null when blank, and one distinct
				// value means all segments agree. Example: "FLEX", " FLEX" and "" give {FLEX,
				// null}, two values, so BrandCode is null; no segments also give null.
				var ret = FlightSegmentDescriptors
					.Select(x => string.IsNullOrWhiteSpace(x.PricingBrandCode) ? null : x.PricingBrandCode!.Trim())
					.Distinct()
					.ToArray();
				return ret.Length == 1 ? ret[0] : null;
			}
		}

		/// <summary>
		/// Account codes as string separated by commas
		/// </summary>
		[DbBackendColumn("Accounts", Order = 16, MaxLength = 250, IsNullable = true)]
		[DataMember]
		public string? Accounts
		{
			// Null or empty codes read as null; blank input becomes an empty array, so an empty
			// list is null in storage and [] in memory.
			get => AccountCodes is { Length: > 0 } ? string.Join(",", AccountCodes) : null;
			protected set => AccountCodes = string.IsNullOrWhiteSpace(value)
				? []
				: value.Split(StringExtender.OneLineSplitters, StringSplitOptions.RemoveEmptyEntries);
		}

		/// <summary>
		/// Corporate codes as string separated by commas
		/// </summary>
		[DbBackendColumn("Corporates", Order = 17, MaxLength = 250, IsNullable = true)]
		[DataMember]
		public string? Corporates
		{
			// Same scheme as Accounts, but CorporateCodes has no fare-type guard.
			get => CorporateCodes is { Length: > 0 } ? string.Join(",", CorporateCodes) : null;
			protected set => CorporateCodes = string.IsNullOrWhiteSpace(value)
				? []
				: value.Split(StringExtender.OneLineSplitters, StringSplitOptions.RemoveEmptyEntries);
		}

		/// <summary>
		/// Account codes
		/// </summary>
		public string?[]? AccountCodes
		{
			get => _accountCodes;
			// While FareType is PublishedOnly every assignment stores null, including the one made
			// by the Accounts setter.
			set => _accountCodes = FareType == FareTypeEnum.PublishedOnly ? null : value;
		}

		/// <summary>
		/// Corporate codes
		/// </summary>
		public string?[]? CorporateCodes { get; private set; }
		/// <summary>
		/// Forces Account Code Use for Public Fares that normally restrict
		/// the use of ACs through the fare text.
		/// </summary>
		[DbBackendColumn("AccountsForce", Order = 17, Default = false)]
		[DataMember]
		public bool ForceAccountCodesUse { get; set; }

		/// <summary>
		/// Forces Corporate Code Use for Public Fares that normally restrict
		/// the use of corporates through the fare text.
		/// </summary>
		[DbBackendColumn("CorporatesForce", Order = 17, Default = false)]
		[DataMember]
		public bool ForceCorporateCodesUse { get; set; }

		/// <summary>
		/// Forces to use a passenger type in pricing estimated costs.
		/// </summary>
		[DbBackendColumn("ForcePaxType", Order = 17, Default = false)]
		[DataMember]
		public bool ForcePaxType { get; set; }

		/// <summary>
		/// % commission to the price
		/// </summary>
		[DbBackendColumn("Commission", Order = 18, MaxLength = 20, IsNullable = true)]
		[DataMember]
		public string? Commission { get; protected set; }

		/// <summary>
		/// Markup
		/// </summary>
		[DbBackendColumn("Markup", Order = 18, ConvertTo = typeof(string), IsNullable = true)]
		[DataMember]
		public MoneyValue? Markup { get; protected set; }

		/// <summary>
		/// The currency of the markup; null without a markup.
		/// </summary>
		public string? MarkupCurrency => Markup?.Currency;

		/// <summary>
		/// Markup ticket designator
		/// </summary>
		[DbBackendColumn("MarkupDesignator", Order = 18, MaxLength = 20, IsNullable = true)]
		[DataMember]
		public string? MarkupTicketDesignator { get; protected set; }

		/// <summary>
		/// Inflicted carrier
		/// </summary>
		[DbBackendColumn("EnforcedCarrier", Order = 19, MaxLength = 2, FixedLength = true, IsNullable = true)]
		[DataMember]
		public string? EnforcedCarrier { get; set; }

		/// <summary>
		/// Valid string as an FOP when making a reservation with a given price.
		///  Provider account (card) or payment code.
		///  Actualy uses to build FOP string automatically:
		///  "CASH" or "CC" or "CTNNNNN"
		/// </summary>
		[DbBackendColumn("FOP", Order = 20, MaxLength = 25, IsNullable = true)]
		public string? FOP
		{
			// A card wins: the value is the prefix followed by the card id; otherwise it is the
			// plain FOP text.
			get => Card != null ? CardIdPrefix + Card.Id : PlainFOP;
			// Writes only _loadFop; Card and PlainFOP are set from it in OnAfterLoad.
			protected set => _loadFop = value;
		}

		/// <summary>
		/// Carrier specific credit card information
		/// </summary>
		[DataMember]
		public CardBase? Card { get; set; }

		/// <summary>
		/// Non-AVUT or carrier-agnostic credit card information. Loaded only in the client-server mode.
		/// </summary>
		[DataMember]
		public string? PlainFOP { get; set; }

		[DataMember]
		public MoneyValue? ThresholdValue { get; set; }

		/// <summary>
		/// Allow TIP to perform WEB discount lookup and negotiate rates with IT* keys
		/// </summary>
		[DataMember]
		public bool AllowTryItDiscountModifier { get; set; }

		/// <summary>
		/// After a row is read, decodes the stored FOP and reloads ticketed values from the ticket
		/// numbers string, then runs the base hook.
		/// </summary>
		public override bool OnAfterLoad(DataContext context)
		{
			// No stored FOP clears both forms, a prefixed value loads the card named after the
			// prefix, and any other text becomes the plain FOP.
			if (_loadFop == null)
			{
				Card = null;
				PlainFOP = null;
			}
			else if (_loadFop.StartsWith(CardIdPrefix, StringComparison.Ordinal))
			{
				// The range drops the prefix: the prefix followed by 42 loads card id "42".
				Card = CardBase.Load(context, _loadFop[CardIdPrefix.Length..]);
				PlainFOP = null;
			}
			else
			{
				Card = null;
				PlainFOP = _loadFop;
			}

			if (!string.IsNullOrWhiteSpace(TicketNumbers))
			{
				var ticketed = new List<GdsTicketedValue>();
				// Ticket numbers are stored '|'-separated, and duplicates are removed before
				// searching.
				var numbers = TicketNumbers.Split(['|'], StringSplitOptions.RemoveEmptyEntries).Distinct().ToArray();
					// Not all number could be used, because records can be obsoleted
				foreach (var number in numbers)
				{
					// Each number is searched separately; a number with no match adds nothing.
					var searchParams = new List<BackendParameter> { new ("TicketNumbers", number) };
					var tv = ObjectFabric.SearchObjects<GdsTicketedValue>(searchParams, context);
					if (tv.Count > 0)
						ticketed.AddRange(tv);
				}
				// Replaces TicketedValues even when nothing matched, which leaves an empty array.
				TicketedValues = ticketed.ToArray();
			}

			return base.OnAfterLoad(context);
		}

		/// <summary>
		/// Async twin of OnAfterLoad, with the same decoding and the same lookup order.
		/// </summary>
		public override async ValueTask<bool> OnAfterLoadAsync(DataContext context, CancellationToken ct)
		{
			if (_loadFop == null)
			{
				Card = null;
				PlainFOP = null;
			}
			else if (_loadFop.StartsWith(CardIdPrefix, StringComparison.Ordinal))
			{
				Card = await CardBase.LoadAsync(context, _loadFop[CardIdPrefix.Length..], ct).ConfigureAwait(false);
				PlainFOP = null;
			}
			else
			{
				Card = null;
				PlainFOP = _loadFop;
			}

			if (!string.IsNullOrWhiteSpace(TicketNumbers))
			{
				var ticketed = new List<GdsTicketedValue>();
				var numbers = TicketNumbers.Split(['|'], StringSplitOptions.RemoveEmptyEntries).Distinct().ToArray();
					// Not all number could be used, because records can be obsoleted
				foreach (var number in numbers)
				{
					var searchParams = new List<BackendParameter> { new ("TicketNumbers", number) };
					var tv = await ObjectFabric.SearchObjectsAsync<GdsTicketedValue>(searchParams, context, false, ct).ConfigureAwait(false);
					if (tv.Count > 0)
						ticketed.AddRange(tv);
				}
				TicketedValues = ticketed.ToArray();
			}

			return await base.OnAfterLoadAsync(context, ct).ConfigureAwait(false);
		}

		/// <summary>
		/// Called before saving of the object to the storage.
		/// </summary>
		/// <param name="backend">Data provider the object is saved to</param>
		/// <param name="context">Data model the object is saved in</param>
		/// <param name="keepEdit">Keep current transaction open after save</param>
		/// <returns>Should be <c>true</c> to allow save operation to proceed</returns>
		public override bool OnBeforeSave(BackendBase backend, DataContext context, bool keepEdit)
		{
			// Rebuilds the ticket numbers column from TicketedValues, and null values clear it.
			// Example: strings "111" and "111|222" are distinct, so the column becomes
			// "111|111|222", which OnAfterLoad splits and de-duplicates again.
			TicketNumbers = TicketedValues == null
				? null
				: string.Join("|", TicketedValues.Select(v => v.TicketNumbersString).Distinct());
			return base.OnBeforeSave(backend, context, keepEdit);
		}

		public override ValueTask<bool> OnBeforeSaveAsync(BackendBase backend, DataContext context, bool keepEdit, CancellationToken ct)
		{
			// Same rule as OnBeforeSave.
			TicketNumbers = TicketedValues == null
				? null
				: string.Join("|", TicketedValues.Select(v => v.TicketNumbersString).Distinct());
			return base.OnBeforeSaveAsync(backend, context, keepEdit, ct);
		}

		/// <summary>
		/// Called after the object is successfully saved to the storage.
		/// </summary>
		/// <param name="backend">Data provider the object is saved to</param>
		/// <param name="context">Data model the object is saved in</param>
		/// <param name="keepEdit">Keep current transaction open after save</param>
		/// <param name="saveWithoutChildren">Save <c>this</c> object only without any affiliated objects</param>
		/// <returns>If <c>true</c>, confirms success</returns>
		public override bool OnAfterSave(BackendBase backend, DataContext context, bool keepEdit, bool saveWithoutChildren)
		{
			if (!saveWithoutChildren)
			{
				// Evaluations are saved first, then the cached PQs, then the rebooking facts, each
				// stamped with this Index.
				SavePrices(context, keepEdit);
				if (PQs != null)
				{
					foreach (var fixedPq in PQs)
					{
						fixedPq.GdsPricingId = Index;
						fixedPq.Save(context);
					}
				}

				if (RebookFacts != null)
				{
					foreach (var rebookingFact in RebookFacts)
					{
						// Null entries in RebookFacts are skipped.
						if (rebookingFact == null) continue;
						rebookingFact.GdsPricingId = Index;
						rebookingFact.Save(context);
					}
				}
			}
			return base.OnAfterSave(backend, context, keepEdit, saveWithoutChildren);
		}

		/// <summary>
		/// Stamps every cached evaluation with this Index and saves them as aggregated children;
		/// nothing happens when no evaluations are cached.
		/// </summary>
		private void SavePrices(DataContext context, bool keepEdit)
		{
			if (_prices != null)
			{
				foreach (var price in _prices)
				{
					price.GdsPricingId = Index;
				}
				SaveAggregated(new[] { typeof(GdsEvaluation) }, _prices, context, keepEdit);
			}
		}

		/// <summary>
		/// Async twin of OnAfterSave; children are awaited one at a time, in the same order.
		/// </summary>
		public override async ValueTask<bool> OnAfterSaveAsync(BackendBase backend, DataContext context, bool keepEdit,
			bool saveWithoutChildren, CancellationToken ct)
		{
			if (!saveWithoutChildren)
			{
				await SavePricesAsync(context, keepEdit, ct).ConfigureAwait(false);
				if (PQs != null)
				{
					foreach (var fixedPq in PQs)
					{
						fixedPq.GdsPricingId = Index;
						await fixedPq.SaveAsync(context, false, ct).ConfigureAwait(false);
					}
				}

				if (RebookFacts != null)
				{
					foreach (var rebookingFact in RebookFacts)
					{
						if (rebookingFact == null) continue;
						rebookingFact.GdsPricingId = Index;
						await rebookingFact.SaveAsync(context, false, ct).ConfigureAwait(false);
					}
				}
			}

			return await base.OnAfterSaveAsync(backend, context, keepEdit, saveWithoutChildren, ct).ConfigureAwait(false);
		}

		private async Task SavePricesAsync(DataContext context, bool keepEdit, CancellationToken ct)
		{
			if (_prices != null)
			{
				foreach (var price in _prices)
				{
					price.GdsPricingId = Index;
				}
				await SaveAggregatedAsync(new[] { typeof(GdsEvaluation) }, _prices, context, keepEdit, ct)
					.ConfigureAwait(false);
			}
		}

		/// <summary>
		/// Produces the context-free summary, with every parameter on its own line.
		/// </summary>
		public override string ToString()
		{
			return ToString(null, null);
		}

		/// <summary>
		/// Without both a context and a booking, it prints every parameter, using the booking's
		/// GDS, if any, only to name the PCC. With both, it hands the booking's segment count and
		/// passengers to the detailed overload.
		/// </summary>
		public string ToString(DataContext? context, GdsBooking? book)
		{
			var gds = book?.GdsType ?? GdsEnum.Unknown;
			if (context == null || book == null)
				return
					$"{GdsSession.PccName(gds)}: {PCC}\nCurrency: {Currency}\nFare type: {FareType.ToHumanString()}\nEnforced issuing carrier: {EnforcedCarrier}\nBrand: {BrandCode}\nAccount code: {Accounts}\nCorporate code: {Corporates}\nSegments: {FlightSegmentDescriptors.ToHumanString(true, "\r\n\t", true, gds, false)}\nCommission: {Commission}\nMarkup: {Markup}\nMarkupTicketDesignator: {MarkupTicketDesignator}\nPAXes: {PaxesString}\nFOP: { Card?.ToString() ?? PlainFOP}\nProhibit Unbundled Fare Types: {ProhibitUnbundledFareTypes}\nProhibit No Baggage Fare Types: {ProhibitNoBaggageFareTypes}\nProhibit Non-refundable Fare Types: {ProhibitNonRefundableFareTypes}\nProhibit Non-changeable Fare Types: {ProhibitNonChangeableFareTypes}\nProhibit Fares with Restrictions: {ProhibitRestrictedFares}\nProhibit Fare by Penalty: {ProhibitFarePenalty}\nRound-the-world:{RoundTheWorld}\nCustom markers: {string.Join(", ", CustomMarkers.Select(x => "'" + x + "'"))}\nCreation source: {CreationSource}";
			return
				ToString(context, gds, book.GetAllFlightSegments(context).Length, book.GetPassengers(context));
		}

		/// <summary>
		/// Builds a readable description of the request: only options that are set are printed, and
		/// passengers are listed under their types, with names taken from bookPaxes.
		/// </summary>
		public string ToString(DataContext context, GdsEnum gds, int numberOfFlightSegments, GdsPassenger[]? bookPaxes)
		{
			var sb = new StringBuilder();
			sb.AppendFormat(
				"Estimate in the '{0}' ({1}) in the {2} currency and the fare type: {3}.\r\n",
				PCC, GdsOfficeInfo.GetOfficeInfo(context, gds, PCC)?.GetCountryCode(context), Currency,
				FareType.ToHumanString());
			// Example: 2 descriptors on a booking with 3 segments print "Pricing for 2 segments
			// from 3"; equal counts print "Pricing for all segments".
			if (FlightSegmentDescriptors.Length == numberOfFlightSegments)
				sb.AppendFormat("Pricing for all segments:\r\n\t{0}\r\n",
					FlightSegmentDescriptors.ToHumanString(true, "\r\n\t", true, gds, false));
			else
				sb.AppendFormat("Pricing for {0} segments from {1}:\r\n\t{2}\r\n", FlightSegmentDescriptors.Length,
					numberOfFlightSegments, FlightSegmentDescriptors.ToHumanString(true, "\r\n\t", true, gds, false));
			if (Paxes.Length > 0)
			{
				// The heading is plural when the groups hold more than one passenger index in
				// total.
				sb.Append(Paxes.Sum(x => x.PaxIndexes.Length) > 1 ? "Pricing PAXes:\r\n" : "Pricing PAX:\r\n");
				foreach (var paxType in Paxes)
				{
					sb.AppendFormat("\tUse PAX type:{0}", paxType.PaxType);
					if (paxType.DiscountCodes is { Length: > 0 })
						sb.AppendFormat("\r\n\twith discount codes: {0}", string.Join(", ", paxType.DiscountCodes));
					if (bookPaxes != null)
					{
						foreach (var paxIndex in paxType.PaxIndexes)
						{
							// A passenger absent from bookPaxes still prints its index, with an
							// empty name and type.
							var paxName = bookPaxes.FirstOrDefault(x => x.PaxIndex == paxIndex);
							sb.AppendFormat("\r\n\t\t[{2}] {0} ({1}) ", paxName?.FullName, paxName?.OriginalPaxType,
								paxIndex);
						}
					}

					sb.AppendLine();
				}
			}

			if (EnforcedCarrier != null)
				sb.AppendFormat("Enforced carrier: {0}\r\n", EnforcedCarrier);
			if (!string.IsNullOrWhiteSpace(BrandCode))
				sb.AppendFormat("Use {0}: {1}\r\n", gds.BrandCodesName(), BrandCode);
			if (AccountCodes is { Length: > 0 })
			{
				sb.AppendFormat(ForceAccountCodesUse ? "Forced use account codes: {0}\r\n" : "Use account codes: {0}\r\n",
					string.Join(", ", AccountCodes));
			}

			if (CorporateCodes is { Length: > 0 })
			{
				sb.AppendFormat(
					ForceCorporateCodesUse ? "Forced use corporate codes: {0}\r\n" : "Use corporate codes: {0}\r\n",
					string.Join(", ", CorporateCodes));
			}

			if (DiscountCodes is { Length: > 0 })
			{
				sb.AppendFormat("Use discount codes: {0}\r\n", string.Join(", ", DiscountCodes));
			}

			if (!string.IsNullOrWhiteSpace(Commission))
				sb.AppendFormat("Use commission: {0}\r\n", Commission);
			// A zero markup prints nothing, the same as no markup.
			if (Markup != null && !Markup.IsZero)
			{
				sb.Append("Use markup: ").Append(Markup.ToMoneyString(MoneyStyles.SignedInternationalCode));
				if (!string.IsNullOrWhiteSpace(MarkupTicketDesignator))
					sb.Append(" with ticket designator: ").Append(MarkupTicketDesignator);
				sb.AppendLine();
			}

			// A card wins over the plain FOP text, as in the FOP property.
			if (Card != null) sb.AppendFormat("Use FOP: {0}\r\n", Card);
			else if (!string.IsNullOrWhiteSpace(PlainFOP)) sb.AppendFormat("Use FOP: {0}\r\n", PlainFOP);
			if (ProhibitUnbundledFareTypes)
				sb.AppendLine("Prohibit unbundled fare types.");
			if (ProhibitNoBaggageFareTypes)
				sb.AppendLine("Prohibit fares without baggage.");
			if (ProhibitNonRefundableFareTypes)
				sb.AppendLine("Prohibit non-refundable fares.");
			if (ProhibitNonChangeableFareTypes)
				sb.AppendLine("Prohibit non-changeable fares.");
			if (ProhibitRestrictedFares)
				sb.AppendLine("Prohibit fares with restrictions.");
			if (ProhibitFarePenalty != null)
			{
				// MaxPenalty "N" requests fares without refund or change, "ANY" requests fares
				// with any penalty, "0" requests fares without penalties, and any other value is
				// printed as the cap; an unknown PenaltyType throws ArgumentOutOfRangeException in
				// each branch.
				if (ProhibitFarePenalty.MaxPenalty == "N")
				{
					switch (ProhibitFarePenalty.PenaltyType)
					{
						case ProhibitFarePenaltyTypeEnum.Both:
							sb.AppendLine("Request non-refundable and non-chanchable fares.");
							break;
						case ProhibitFarePenaltyTypeEnum.Refund:
							sb.AppendLine("Request non-refundable fares.");
							break;
						case ProhibitFarePenaltyTypeEnum.Change:
							sb.AppendLine("Request non-chanchable fares.");
							break;
						default:
							throw new ArgumentOutOfRangeException();
					}
				}
				else if (ProhibitFarePenalty.MaxPenalty == "ANY")
				{
					switch (ProhibitFarePenalty.PenaltyType)
					{
						case ProhibitFarePenaltyTypeEnum.Both:
							sb.AppendLine("Request refundable and changable fares with any penalty.");
							break;
						case ProhibitFarePenaltyTypeEnum.Refund:
							sb.AppendLine("Request refundable fares with any penalty.");
							break;
						case ProhibitFarePenaltyTypeEnum.Change:
							sb.AppendLine("Request changable fares with any penalty.");
							break;
						default:
							throw new ArgumentOutOfRangeException();
					}
				}
				else
				{
					switch (ProhibitFarePenalty.PenaltyType)
					{
						case ProhibitFarePenaltyTypeEnum.Both:
							sb.Append("Request fares ");
							break;
						case ProhibitFarePenaltyTypeEnum.Refund:
							sb.Append("Request refundable fares ");
							break;
						case ProhibitFarePenaltyTypeEnum.Change:
							sb.Append("Request changable fares ");
							break;
						default:
							throw new ArgumentOutOfRangeException();
					}

					// Example: MaxPenalty "100" with Refund prints "Request refundable fares with
					// penalty up to 100.".
					if (ProhibitFarePenalty.MaxPenalty == "0")
					{
						sb.AppendLine("without penalties.");
					}
					else
					{
						sb.Append("with penalty up to ").Append(ProhibitFarePenalty.MaxPenalty).AppendLine(".");
					}
				}
			}

			if (RoundTheWorld)
				sb.AppendLine("Round the world.");
			if (!string.IsNullOrWhiteSpace(PointOfSale))
				sb.AppendFormat("Point of sale: {0}\r\n", PointOfSale);
			if (CustomMarkers.Length != 0)
				sb.AppendFormat("Custom markers: {0}\r\n", string.Join(", ", CustomMarkers.Select(x => $"'{x}'")));
			return sb.ToString();
		}

		[DbBackendColumn("LowestResult", Order = 29)]
		[DataMember]
		protected string? LowestResultJson { get; set; }

		/// <summary>
		/// Stores the result as compact JSON; null clears the column.
		/// </summary>
		public void SetLowestResult(GdsPricingResult? priceResult)
		{
			LowestResultJson = priceResult == null
				? null
				: JsonHelper.ObjectToJson(priceResult, JsonHelper.CompactSerializerSettings);
		}

		/// <summary>
		/// Deserializes the stored JSON on each call, so every caller gets a new object.
		/// </summary>
		public GdsPricingResult? GetLowestResult(DataContext context)
		{
			return JsonHelper.JsonToObject<GdsPricingResult>(LowestResultJson, JsonHelper.CompactSerializerSettings);
		}

		public MoneyValue? PricingProfit => _profit;

		/// <summary>
		/// Сечет, обнаруженные в ходе расчета перерасчета (ремаркет)
		/// </summary>
		[DbBackendColumn("PossibleRebookingSegments", Order = 30)]
		[DataMember]
		protected string? PossibleRebookingSegmentsJson
		{
			get =>
				JsonHelper.ObjectToJson(PossibleRebookingSegments, new JsonHelperSettings { TypeNameHandling = TypeNameHandling.Objects });
			set => PossibleRebookingSegments =
				JsonHelper.JsonToObject<GdsSegmentRebookList>(value);
		}

		/// <summary>
		/// Set by SetPossibleRebook and cleared by ClearPossibleRebook, together with the dry-run
		/// flag, the PQ PCC and the store time.
		/// </summary>
		public GdsSegmentRebookList? PossibleRebookingSegments { get; private set; }

		[DbBackendColumn("PossibleRebookUnrealized", Order = 31)]
		[DataMember]
		public bool? PossibleRebookOnDryRun { get; set; }
		
		[DbBackendColumn("PossiblePqPcc", Order = 32)]
		[DataMember]
		public string? PossiblePqPcc { get; set; }
		
		[DbBackendColumn("PossibleRebookStore", Order = 33)]
		[DataMember]
		public DateTime? PossibleRebookStore { get; set; }

		/// <summary>
		/// Set only by SetCommittedResultsPhase2; GetCurrentPrices lets these PQs replace stored
		/// prices for the same segments and passengers.
		/// </summary>
		public GdsFixedPQ[]? CommittedPQs { get; private set; }

		/// <summary>
		/// PQ cache for this pricing: filled by GetPQs or by committed results, saved as children
		/// in OnAfterSave, and cleared when UpdateParameters changes anything.
		/// </summary>
		private GdsFixedPQ[]? PQs { get; set; }
		
		/// <summary>
		/// Pipe-separated ticket numbers of the ticketed values; SetTicketedValues and OnBeforeSave
		/// keep it in step, and OnAfterLoad expands it back.
		/// </summary>
		[DbBackendColumn("Tickets", Order = 34, IsNullable = true)]
		[DataMember]
		public string? TicketNumbers { get; private set; }

		public GdsTicketedValue[]? TicketedValues { get; private set; }

		/// <summary>
		/// Sets the values and the numbers together, so the numbers already match before any save.
		/// </summary>
		public void SetTicketedValues(GdsTicketedValue[]? values)
		{
			TicketedValues = values;
			TicketNumbers = TicketedValues == null
				? null
				: string.Join("|", TicketedValues.Select(v => v.TicketNumbersString).Distinct());
		}

		[DbBackendColumn("TestPricing", Order = 35, IsNullable = true)]
		[DataMember]
		public bool? IsTestPricing { get; set; }

		[DataMember]
		[DbBackendColumn("ProhibitUnbundledFareTypes", Order = 36, Default = false)]
		public bool ProhibitUnbundledFareTypes { get; set; }

		[DataMember]
		[DbBackendColumn("ProhibitNoBaggageFareTypes", Order = 37, Default = false)]
		public bool ProhibitNoBaggageFareTypes { get; set; }

		[DataMember]
		[DbBackendColumn("ProhibitNonRefundableFareTypes", Order = 37, Default = false)]
		public bool ProhibitNonRefundableFareTypes { get; set; }

		[DataMember]
		[DbBackendColumn("ProhibitNonChangeableFareTypes", Order = 37, Default = false)]
		public bool ProhibitNonChangeableFareTypes { get; set; }

		[DataMember]
		[DbBackendColumn("ProhibitRestrictedFares", Order = 37, Default = false)]
		public bool ProhibitRestrictedFares { get; set; }

		[DataMember]
		[DbBackendColumn("ProhibitFarePenalty", Order = 37)]
		private string? ProhibitFarePenaltyJson
		{
			// Compact JSON column for the penalty descriptor; the public property holds the
			// object.
			get => JsonHelper.ObjectToJson(ProhibitFarePenalty, JsonHelper.CompactSerializerSettings);
			set => ProhibitFarePenalty = JsonHelper.JsonToObject<ProhibitFarePenaltyDescriptor>(value, JsonHelper.CompactSerializerSettings);
		}

		public ProhibitFarePenaltyDescriptor? ProhibitFarePenalty { get; set; }

		[DataMember]
		[DbBackendColumn("MinimalBaggage", Order = 37)]
		public int? MinimalBaggage { get; set; }

		[DataMember]
		[DbBackendColumn(columnName: "PointOfSale", Order = 38, MaxLength = 3, FixedLength = true, IsNullable = true, IsCaseSensitive = false)]
		public string? PointOfSale { get; set; }

		[DbBackendColumn("DiscountCodes", Order = 39)]
		public string? DiscountCodesString
		{
			// Empty or null codes store null; text is split back with SplitToArray.
			get { return DiscountCodes is { Length: > 0 } ? string.Join(@",", DiscountCodes) : null; }
			set { DiscountCodes = string.IsNullOrWhiteSpace(value) ? null : value.SplitToArray(); }
		}

		[DataMember]
		public string?[]? DiscountCodes { get; set; }

		public bool ItModifier
		{
			// A missing value reads as false.
			get => _itModifier ?? false;
			set => _itModifier = value;
		}

		private string? CustomMarkersString
		{
			// Markers are stored newline-separated; blank input gives an empty list rather than
			// null.
			get { return CustomMarkerList?.Count > 0 ? string.Join("\n", CustomMarkerList) : null; }
			set
			{
				CustomMarkerList = string.IsNullOrWhiteSpace(value)
					? new List<string>()
					: new List<string>(value.Split(StringExtender.MultiLineSplitters, StringSplitOptions.RemoveEmptyEntries));
			}
		}

		[DbBackendColumn("MaskCreationStart", DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc, Order = 40)]
		[DataMember]
		public DateTime? MaskCreationStart { get; set; }

		[DbBackendColumn("AccompaniedBy", Order = 41)]
		[JsonIgnore]
		public string? AccompaniedByJson
		{
			get => JsonHelper.ObjectToJson(AccompaniedBy, JsonHelper.CompactSerializerSettings);
			set => AccompaniedBy = JsonHelper.JsonToObject<CommandParserBase.PaxTypeCount>(value, JsonHelper.CompactSerializerSettings);
		}

		[DataMember]
		public CommandParserBase.PaxTypeCount? AccompaniedBy { get; set; }

		[DbBackendColumn("MaxPenaltyPercents", Order = 42, IsNullable = true)]
		[DataMember]
		[Obsolete("Use ProhibitFarePenalty instead", true)]
		public decimal? MaxPenaltyPercents { get; set; }

		[DbBackendColumn("HemisphereCode", Order = 43, IsNullable = true, ConvertTo = typeof(byte))]
		[DataMember]
		public HemisphereCodeEnum? HemisphereCode { get; set; }

		[DbBackendColumn("JourneyCode", Order = 44, IsNullable = true, ConvertTo = typeof(byte))]
		[DataMember]
		public JourneyCodeEnum? JourneyCode { get; set; }

		[DbBackendColumn("EndoAddition", Order = 45, IsNullable = true)]
		[DataMember]
		public string? EndoAddition { get; set; }

		[DbBackendColumn("EndoOverride", Order = 46, IsNullable = true)]
		[DataMember]
		public string? EndoOverride { get; set; }

		[DbBackendColumn("TourCode", Order = 47, IsNullable = true)]
		[DataMember]
		public string? TourCode { get; set; }

		[DbBackendColumn("TourCodeType", Order = 48, IsNullable = true)]
		[DataMember]
		public string? TourCodeType { get; set; }

		[DbBackendColumn("ForcedTourCode", Order = 49, IsNullable = true)]
		[DataMember]
		public string? ForcedTourCode { get; set; }

		/// <summary>
		/// False for a pricing without segments, and otherwise true only when every segment has
		/// RoundTheWorld set to true, with null counting as not set.
		/// </summary>
		[DbBackendColumn("RoundTheWorld", Order = 50, Default = false)]
		[DataMember]
		public bool RoundTheWorld => FlightSegmentDescriptors.Length != 0 &&
			FlightSegmentDescriptors.All(x => x.RoundTheWorld == true);

		[DbBackendColumn("TaxExempts", Order = 51, IsNullable = true)]
		[DataMember]
		public string? TaxExemptsString
		{
			// Comma-joined for storage; blank text gives null, and empty entries are dropped on
			// read, so "A,,B" gives [A, B].
			get { return TaxExempts is { Length: > 0 } ? string.Join(@",", TaxExempts) : null; }
			set { TaxExempts = string.IsNullOrWhiteSpace(value) ? null : value.Split(',', StringSplitOptions.RemoveEmptyEntries); }
		}

		public string[]? TaxExempts { get; set; }

		/// <summary>
		/// Creation source.
		/// </summary>
		[DbBackendColumn("Source", Order = 100, IsNullable = true)]
		[DataMember]
		public string? CreationSource { get; set; }

		/// <summary>
		/// Forced pricing parameters
		/// </summary>
		private List<string>? CustomMarkerList { get; set; }

		/// <summary>
		/// Returns a copy, so callers cannot change the marker list through it.
		/// </summary>
		public string[] CustomMarkers => CustomMarkerList?.ToArray() ?? [];


		public bool HasCustomMarker(string marker)
		{
			return CustomMarkerList != null && CustomMarkerList.Contains(marker);
		}

		public void AddCustomMarker(string marker)
		{
			// Creates the list on first use and ignores duplicates, so each marker appears once.
			CustomMarkerList ??= new List<string>();
			if (!CustomMarkerList.Contains(marker))
				CustomMarkerList.Add(marker);
		}

		public void RemoveCustomMarker(string marker)
		{
			CustomMarkerList?.Remove(marker);
		}

		public List<GdsRebookingFact>? RebookFacts { get; private set; }

		/// <summary>
		/// One PQ per distinct passenger type: groups ADT, ADT and CHD need 2.
		/// </summary>
		public int RequiredNumberOfPqs => Paxes.Select(x => x.PaxType).Distinct().Count();

		public DateTime? Updated { get; set; }

		/// <summary>
		/// Flattened, non-blank and distinct indexes across all groups.
		/// </summary>
		public string[] PaxIndexes => Paxes.SelectMany(x => x.PaxIndexes).Where(x => !string.IsNullOrWhiteSpace(x))
			.Distinct().ToArray();

		/// <summary>
		/// Lowest numeric passenger index, floored, with non-numeric indexes counting as 0.
		/// Example: groups {"3","2.1"} and {"5"} give 2.
		/// </summary>
		[JsonIgnore]
		public int Order => Paxes.Length == 0
			? 0
			: (int)Math.Floor(
				Paxes.Select(x => x.PaxIndexes.Min(i => decimal.TryParse(i, out var res) ? res : decimal.Zero)).Min());

		#endregion

		/// <summary>
		/// Replaces the cached evaluations and the profit in memory only; the evaluations reach
		/// storage with the next save that includes children.
		/// </summary>
		public void SetPricingResults(GdsEvaluation[] prices, MoneyValue? profit)
		{
			_prices = prices;
			_profit = profit;
		}

		public void ClearPossibleRebook()
		{
			PossibleRebookingSegments = null;
			PossibleRebookOnDryRun = null;
			PossiblePqPcc = null;
			PossibleRebookStore = null;
		}
		
		/// <summary>
		/// Records a possible rebooking with copies of each rebook entry, the dry-run flag and the
		/// PQ PCC, stamps the current UTC time and replaces the cached results.
		/// </summary>
		public void SetPossibleRebook(GdsSegmentRebookList toRebook, bool isDryRun, string pqPcc, GdsEvaluation[] prices, MoneyValue? profit)
		{
			PossibleRebookingSegments = new GdsSegmentRebookList(toRebook, toRebook.Select(r => new GdsSegmentRebook(r)));
			PossibleRebookOnDryRun = isDryRun;
			PossiblePqPcc = pqPcc;
			PossibleRebookStore = DateTime.UtcNow;
			SetPricingResults(prices, profit);
		}

		/// <summary>
		/// Clears the mask start time, runs both phases in order and saves with keepEdit true, so
		/// the cleared time and the synced data are stored together.
		/// </summary>
		public void SetCommittedResults(DataContext context, GdsEnum gds, DateTime commitTimeUtc, GdsFixedPQ[]? pqs,
			GdsRebookingFact? fact, string? pqPcc = null)
		{
			MaskCreationStart = null;
			SetCommittedResultsPhase1(context, gds, commitTimeUtc, fact, pqPcc);
			SetCommittedResultsPhase2(context, gds, commitTimeUtc, pqs, fact, pqPcc);
			Save(context, true);
		}

		/// <summary>
		/// Adds and saves the rebooking fact, and switches PCC to pqPcc when one is given;
		/// OnAfterSave saves the fact again with this Index.
		/// </summary>
		public void SetCommittedResultsPhase1(DataContext context, GdsEnum gdsType, DateTime pqCreationTimeUtc, GdsRebookingFact? fact, string? pqPcc)
		{
			if (fact != null)
			{
				RebookFacts ??= [];
				RebookFacts.Add(fact);
				fact.Save(context, true);
			}

			if (pqPcc != null) PCC = pqPcc;
		}
		public void SetCommittedResultsPhase2(DataContext context, GdsEnum gds, DateTime pqCreationTimeUtc, GdsFixedPQ[]? pqs,
			GdsRebookingFact? fact, string? pqPcc)
		{
			// Without PQs nothing changes, including the cached results and the ticket data.
			if (pqs == null || pqs.Length == 0) return;

			// The first PQ's PCC selects the office whose home city supplies the local creation
			// time; without one, the UTC time is used as is.
			var pcc = pqs.FirstOrDefault()?.PCC;
			var goi = string.IsNullOrWhiteSpace(pcc) ? null : GdsOfficeInfo.GetOfficeInfo(context, gds, pcc);
			var homeCity = goi?.HomeCity(context);
			var createdUtc = homeCity?.UtcToLocalTime(context, pqCreationTimeUtc) ?? pqCreationTimeUtc;
				// Если это не подходит для gds или у pqPcc не указан город, значит говорим, что pqTKDateUtc у нас есть, а pqTKDate будет точно такой же, без временной зоны

			foreach (var pq in pqs)
			{
				// Each parameter that differs on the PQ is copied from this pricing and noted; the
				// PQ is saved only when the notes are not empty, and they go to the debug log.
				var changes = new List<string>();
				if (pq.CreatedByDaemon != true)
				{
					pq.CreatedByDaemon = true;
					changes.Add("CreatedByDaemon=true");
				}
				if (pq.CreatedUtc != pqCreationTimeUtc)
				{
					pq.CreatedUtc = pqCreationTimeUtc;
					changes.Add($"CreatedUtc={pq.CreatedUtc:u}");
				}
				if (pq.Created != createdUtc)
				{
					pq.Created = createdUtc;
					changes.Add($"Created={pq.Created:s}");
				}
				// Only a blank PQ PCC is filled, with pqPcc, which may itself be null.
				if (string.IsNullOrWhiteSpace(pq.PCC))
				{
					pq.PCC = pqPcc;
					changes.Add("PCC=" + pq.PCC);
				}

				// Segments are paired by descriptor equality, and unpaired PQ segments are left
				// alone; a brand is pushed and marked matched only when this pricing's segment has
				// one.
				foreach (var segmentDescriptor in FlightSegmentDescriptors)
				{
					var pqDescriptor =
						pq.FlightSegmentValuedDescriptors.FirstOrDefault(x => x.Equals(segmentDescriptor));
					if (pqDescriptor == null) continue;
					if (!string.IsNullOrWhiteSpace(segmentDescriptor.PricingBrandCode))
					{
						if (pqDescriptor.BrandCode != segmentDescriptor.PricingBrandCode)
						{
							pqDescriptor.BrandCode = segmentDescriptor.PricingBrandCode;
							changes.Add($"Seg:{pqDescriptor.SegmentNumber}: BrandCode={pqDescriptor.BrandCode}");
						}

						if (!pqDescriptor.BrandCodeMatched)
						{
							pqDescriptor.BrandCodeMatched = true;
							changes.Add($"Seg:{pqDescriptor.SegmentNumber}: BrandCodeMatched=true");
						}
					}

					if (pqDescriptor.EnforcedFarebasis != segmentDescriptor.EnforcedFarebasis)
					{
						pqDescriptor.EnforcedFarebasis = segmentDescriptor.EnforcedFarebasis;
						changes.Add(
							$"Seg:{pqDescriptor.SegmentNumber}: EnforcedFarebasis={pqDescriptor.EnforcedFarebasis}");
					}

					if (pqDescriptor.RoundTheWorld != segmentDescriptor.RoundTheWorld)
					{
						pqDescriptor.RoundTheWorld = segmentDescriptor.RoundTheWorld;
						changes.Add($"Seg:{pqDescriptor.SegmentNumber}: RoundTheWorld={pqDescriptor.RoundTheWorld}");
					}
				}

				if (pq.ProhibitUnbundledFareTypes != ProhibitUnbundledFareTypes)
				{
					// OR means the PQ flag can be raised here but not cleared: a PQ with true and
					// a pricing with false keeps true.
					pq.ProhibitUnbundledFareTypes |= ProhibitUnbundledFareTypes;
					changes.Add($"ProhibitUnbundledFareTypes={pq.ProhibitUnbundledFareTypes}");
				}

				if (pq.ProhibitNoBaggageFareTypes != ProhibitNoBaggageFareTypes)
				{
					pq.ProhibitNoBaggageFareTypes |= ProhibitNoBaggageFareTypes;
					changes.Add($"ProhibitNoBaggageFareTypes={pq.ProhibitNoBaggageFareTypes}");
				}

				if (pq.ProhibitNonRefundableFareTypes != ProhibitNonRefundableFareTypes)
				{
					pq.ProhibitNonRefundableFareTypes |= ProhibitNonRefundableFareTypes;
					changes.Add($"ProhibitNonRefundableFareTypes={pq.ProhibitNonRefundableFareTypes}");
				}

				if (pq.ProhibitNonChangeableFareTypes != ProhibitNonChangeableFareTypes)
				{
					pq.ProhibitNonChangeableFareTypes |= ProhibitNonChangeableFareTypes;
					changes.Add($"ProhibitNonChangeableFareTypes={pq.ProhibitNonChangeableFareTypes}");
				}

				if (pq.ProhibitRestrictedFares != ProhibitRestrictedFares)
				{
					pq.ProhibitRestrictedFares |= ProhibitRestrictedFares;
					changes.Add($"ProhibitRestrictedFares={pq.ProhibitRestrictedFares}");
				}
				
				if (pq.ProhibitFarePenalty != ProhibitFarePenalty)
				{
					pq.ProhibitFarePenalty = ProhibitFarePenalty;
					changes.Add($"ProhibitFarePenalty={pq.ProhibitFarePenalty}");
				}

				if (pq.MinimalBaggage != MinimalBaggage)
				{
					pq.MinimalBaggage = MinimalBaggage;
					changes.Add($"MinimalBaggage={pq.MinimalBaggage}");
				}

				// Code lists compare without regard to order, with null treated as empty, so [B,A]
				// and [A,B] count as equal.
				if (!(pq.DiscountCodes ?? []).Order().SequenceEqual((DiscountCodes ?? []).Order()))
				{
					pq.DiscountCodes = DiscountCodes;
					changes.Add("DiscountCodes=" + pq.DiscountCodes.JoinString(","));
				}

				if (pq.PointOfSale != PointOfSale)
				{
					pq.PointOfSale = PointOfSale;
					changes.Add("PointOfSale=" + pq.PointOfSale);
				}

				if (!(pq.AccountCodes ?? []).Order().SequenceEqual((AccountCodes ?? []).Order()))
				{
					pq.AccountCodes = AccountCodes;
					changes.Add("AccountCodes=" + pq.AccountCodes.JoinString(","));
				}

				if (pq.ForceAccountCodesUse != ForceAccountCodesUse)
				{
					pq.ForceAccountCodesUse = ForceAccountCodesUse;
					changes.Add($"ForceAccountCodesUse={pq.ForceAccountCodesUse}");
				}

				if (!(pq.CorporateCodes ?? []).Order().SequenceEqual((CorporateCodes ?? []).Order()))
				{
					pq.CorporateCodes = CorporateCodes;
					changes.Add("CorporateCodes=" + pq.CorporateCodes.JoinString(","));
				}

				if (pq.ForceCorporateCodesUse != ForceCorporateCodesUse)
				{
					pq.ForceCorporateCodesUse = ForceCorporateCodesUse;
					changes.Add($"ForceCorporateCodesUse={pq.ForceCorporateCodesUse}");
				}

				// A fare type that came from the command is kept; otherwise the PQ takes this
				// pricing's fare type.
				if (!pq.PricingFareType.HasFlag(FareTypeEnum.FareTypeFromCommand) && pq.PricingFareType != FareType)
				{
					pq.PricingFareType = FareType;
					changes.Add($"PricingFareType={pq.PricingFareType}");
				}


				// Only switching forcing on is pushed; the PQ's type becomes that of the first
				// group sharing an index with it, and First throws InvalidOperationException when
				// no group does.
				if (ForcePaxType && pq.ForcePaxType != ForcePaxType)
				{
					pq.ForcePaxType = ForcePaxType;
					pq.PaxType = Paxes?.First(x => pq.HasOneOfPaxes(x.PaxIndexes)).PaxType;
					changes.Add("ForcePaxType=" + pq.PaxType);
				}

				if (pq.ForcedTourCode != ForcedTourCode)
				{
					pq.ForcedTourCode = ForcedTourCode;
					changes.Add("ForcedTourCode=" + pq.ForcedTourCode);
				}

				if (pq.TourCode != TourCode)
				{
					pq.TourCode = TourCode;
					changes.Add("TourCode=" + pq.TourCode);
				}

				if (pq.TourCodeType != TourCodeType)
				{
					pq.TourCodeType = TourCodeType;
					changes.Add("TourCodeType=" + pq.TourCodeType);
				}

				if (pq.HemisphereCode != HemisphereCode)
				{
					pq.HemisphereCode = HemisphereCode;
					changes.Add($"HemisphereCode={pq.HemisphereCode}");
				}

				if (pq.JourneyCode != JourneyCode)
				{
					pq.JourneyCode = JourneyCode;
					changes.Add($"JourneyCode={pq.JourneyCode}");
				}

				if (pq.EndoOverride != EndoOverride)
				{
					pq.EndoOverride = EndoOverride;
					changes.Add("EndoOverride=" + pq.EndoOverride);
				}

				if (pq.EndoAddition != EndoAddition)
				{
					pq.EndoAddition = EndoAddition;
					changes.Add("EndoAddition=" + pq.EndoAddition);
				}

				if (pq.Commission != Commission)
				{
					pq.Commission = Commission;
					changes.Add("Commission=" + pq.Commission);
				}

				if (changes.Count > 0)
				{
					pq.Save(context, pq.EditMode);
					Logger.Debug("PQ {PqTattoo} updated from Pricing Parameters:\n{Updates}", pq.Tattoo,
						string.Join("\n", changes));
				}
			}

			// After syncing, the first PQ's segments replace this pricing's descriptors, the PQs
			// become both the committed and the cached PQs, and the evaluations are rebuilt from
			// them.
			FlightSegmentDescriptors = pqs[0].FlightSegmentValuedDescriptors
				.Select(x => new FlightSegmentDescriptor(x)).ToArray();
			CommittedPQs = pqs;
			PQs = pqs;
			_prices = pqs.Select(x => new GdsEvaluation(x)).ToArray();
			// Pending rebook data and ticket links are cleared, so only the committed PQs describe
			// the result.
			ClearPossibleRebook();
			TicketedValues = null;
			TicketNumbers = null;
		}

		/// <summary>
		/// Returns the cached evaluations; either no cache or dropCache reloads the aggregated
		/// children and caches them.
		/// </summary>
		public virtual GdsEvaluation[] GetLastPricingResults(DataContext context, bool dropCache = false)
		{
			if (_prices == null | dropCache)
			{
				_prices = GetAggregated<GdsEvaluation>(context).ToArray();
			}

			return _prices;
		}

		/// <summary>
		/// Async twin of GetLastPricingResults with the same caching rule.
		/// </summary>
		public virtual async Task<GdsEvaluation[]> GetLastPricingResultsAsync(DataContext context, 
			CancellationToken ct, bool dropCache = false)
		{
			if (_prices == null | dropCache)
			{
				_prices = (await GetAggregatedAsync<GdsEvaluation>(context, ct).ConfigureAwait(false)).ToArray();
			}

			return _prices;
		}
		/// <summary>
		/// Returns actual PQs containing the ticket info with only the paxes and flight segments of the pricing solution
		/// </summary>
		public GdsStoredPqBase[] GetActuals(DataContext context, GdsBooking book, bool reread = false)
		{
			// Builds the result in stages: actual ticketed values, then sold values sharing this
			// pricing's ticket numbers, then other sold values, and finally PQs for passengers
			// still uncovered, preferring active, then non-deleted, then any.
			var result = new List<GdsStoredPqBase>();
			var allBookPaxes = book.GetPassengers(context, true);
			// Indexes of deleted passengers; an index also held by a live passenger is removed
			// from this list below.
			var bookDeletedPaxIndexes = allBookPaxes.Where(x => x.IsDeleted).Select(x => x.PaxIndex).ToArray();
			if (bookDeletedPaxIndexes.Length != 0)
			{
				Logger.Debug("Has deleted passengers: {@PaxIndexes}", bookDeletedPaxIndexes);
				bookDeletedPaxIndexes = bookDeletedPaxIndexes.Except(allBookPaxes.Where(x => !x.IsDeleted).Select(x => x.PaxIndex)).ToArray();
					// Some PAXes may be deleted and recreated. We don't have to correct the selection if PAX is found
				if (bookDeletedPaxIndexes.Length > 0 && Paxes.Any(
						pt => bookDeletedPaxIndexes.Any(
							z => pt.PaxIndexes.Any(x => PaxTattoosComparer.Default.Equals(z, x)))))
				{
					// Each group is rebuilt without deleted indexes and dropped if it becomes
					// empty; Paxes is replaced only when some group survives. Example: ADT {1,2}
					// and CHD {3}, with 3 deleted, become ADT {1,2}.
					var paxes = new List<GdsPricingPaxType>();
					foreach (var x in Paxes)
					{
						var fixedPtype = new GdsPricingPaxType(x.PaxType,
							x.PaxIndexes.Where(i => bookDeletedPaxIndexes.All(z => !PaxTattoosComparer.Default.Equals(i, z))),
							x.DiscountCodes);
						if (fixedPtype.PaxIndexes.Length != 0)
							paxes.Add(fixedPtype);
					}

					if (paxes.Count == 0)
					{
						Logger.Warning(
							"GetActuals: Rebuild Paxes problem: Paxes: {@Paxes}. All of them should be deleted!?! Ignore",
							Paxes, Paxes);
					}
					else
					{
						var oldPaxes = Paxes;
						Paxes = paxes.ToArray();
						Logger.Warning("Rebuild Paxes: deleted passenger index referenced. Old Paxes: {@OldPaxes} New Paxes: {@Paxes}", oldPaxes, Paxes);
					}
				}
			}
			
			// From here on, only PQs covering exactly this pricing's segments are considered.
			var pqsToAnalyze = GetPQs(context, book, reread).Where(x => x.SameSegments(FlightSegmentDescriptors)).ToArray();
			// Actuality filtering applies when any analyzed PQ is active, or when the booking has
			// both actual and non-actual ticket values; && binds tighter than ||, so the three
			// ticket-value checks form one clause.
			var checkActuality = pqsToAnalyze.Any(x => x.Status == GdsPQStatusEnum.Active)
				|| book.TicketValues?.Length > 0 && book.TicketValues.Any(x => !x.IsActual)
					&& book.TicketValues.Any(x => x.IsActual);
			if (reread)
			{
				// With reread, ticketed values are taken again from the booking, keeping those on
				// the same segments that share a passenger with Paxes, and only actual ones when
				// filtering applies.
				TicketedValues = book.TicketValues?.Where(x => (!checkActuality || x.IsActual) && x.SameSegments(FlightSegmentDescriptors) && x.HasOneOfPaxes(Paxes))
					.ToArray();
			}

			var ticketedValues = TicketedValues?.Where(x => !checkActuality || x.IsActual).ToArray();
			// A ticketed value touching a deleted passenger loses one of that passenger's tickets
			// and is kept only while tickets remain.
			if (bookDeletedPaxIndexes.Length != 0 && ticketedValues is { Length: > 0 })
			{
				var fixedTicketedValues2 = new List<GdsTicketedValue>();
				var corrected1 = false;
				foreach (var ticketedValue in ticketedValues)
				{
					if (!ticketedValue.HasOneOfPaxes(bookDeletedPaxIndexes))
					{
						// Nothing deleted
						fixedTicketedValues2.Add(ticketedValue);
					}
					else
					{
						var paxes = book.GetTickets(context, true)
							.Where(x => bookDeletedPaxIndexes.Any(z => PaxTattoosComparer.Default.Equals(x.PaxIndex, z)));
						foreach (var pax in paxes)
						{
							// Removes at most one ticket: the loop stops at the first deleted
							// passenger whose ticket RemoveTicket reports as removed.
							if (ticketedValue.RemoveTicket(pax.TicketNo, pax.PaxIndex))
							{
								corrected1 = true;
								break;
							}
						}

						// Some PAXes may be deleted and recreated. We don't have to correct the ticketed if PAX is found
						if (ticketedValue.TicketNumbers.Length != 0 && PaxIndexes.Length != 0)
							fixedTicketedValues2.Add(ticketedValue);
					}
				}

				if (corrected1)
				{
					Logger.Warning("ticketedValues correction:\n{TicketedValues}",
						string.Join("\n", ticketedValues.Select(x => x.Display(GdsPQ.DisplayFlags.All, 0, " "))));
				}

				ticketedValues = fixedTicketedValues2.ToArray();
			}

			// Tickets are used only when this pricing has its own ticket numbers recorded.
			if (ticketedValues is { Length: > 0 } && TicketNumbers?.Length > 0)
			{
				result.AddRange(ticketedValues.Where(x => x.IsActual));
				// Current pricing has some actual pricing results, we have to add sold pqs to the list
				var ownTicketNumbers = TicketNumbers?.Split(['|'], StringSplitOptions.RemoveEmptyEntries).Distinct().ToArray() ?? [];
				// Sold values sharing a ticket number with this pricing come first, newest first;
				// a value is skipped when any of its passengers is already covered.
				foreach (var fixedPq in ticketedValues.Where(x => !x.IsActual
					&& ownTicketNumbers.Intersect(x.TicketNumbers).Any()).OrderByDescending(x => x.CreatedUtc))
				{
					var paxes = result.SelectMany(x => x.PaxIndexes).ToArray();
					if (fixedPq.PaxIndexes.Intersect(paxes).Any()) continue;
					result.Add(fixedPq);
				}

				// Any other sold value then fills passengers still uncovered, again newest first.
				foreach (var fixedPq in ticketedValues.Where(x => !x.IsActual).OrderByDescending(x => x.CreatedUtc))
				{
					var paxes = result.SelectMany(x => x.PaxIndexes).ToArray();
					if (fixedPq.PaxIndexes.Intersect(paxes).Any()) continue;
					result.Add(fixedPq);
				}
			}

			// Passengers of this pricing not yet covered by the result.
			var absentPaxIndexes = Paxes.SelectMany(x => x.PaxIndexes).Except(result.SelectMany(x => x.PaxIndexes))
				.ToArray();
			if (absentPaxIndexes.Length != 0)
			{
				// Not all the passenger types are used for price calculation. Collect absent info from active PQ only
				Log.ForContext<GdsPricing>().Debug("GetActuals: Has non-ticketed PAXes: {PaxIndexes}. Collecting from active PQs",
					string.Join(";", absentPaxIndexes));
				// Within this pass the absent list stays fixed, so every active PQ touching an
				// absent passenger is added: whole when all its passengers are absent, otherwise
				// narrowed to the absent ones.
				var pqs = pqsToAnalyze.Where(x => x.HasOneOfPaxes(absentPaxIndexes) && x.Status == GdsPQStatusEnum.Active).ToArray();
				foreach (var fixedPq in pqs)
				{
					if (fixedPq.PaxIndexes.All(x => absentPaxIndexes.Any(y => y == x)))
					{
						result.Add(fixedPq);
					}
					else
					{
						var paxIndexes =
							absentPaxIndexes.Where(x => fixedPq.PaxIndexes.Any(y => x == y)).ToArray();
						if (paxIndexes.Length != 0)
							result.Add(new GdsFixedPQ(fixedPq, paxIndexes));
					}
				}
			}

			// Recomputed, so the next pass only targets passengers still uncovered; this pass
			// accepts any PQ that is not deleted.
			absentPaxIndexes = Paxes.SelectMany(x => x.PaxIndexes).Except(result.SelectMany(x => x.PaxIndexes)).ToArray();
			if (absentPaxIndexes.Length != 0)
			{
				// Not all the passenger types are used for price calculation. Collect absent info from non-deleted PQs
				Log.ForContext<GdsPricing>().Debug("GetActuals: Has non-priced PAXes: {PaxIndexes}. Collecting from non-deleted PQs",
					string.Join(";", absentPaxIndexes));
				var pqs = pqsToAnalyze.Where(x => x.HasOneOfPaxes(absentPaxIndexes) && x.Status != GdsPQStatusEnum.Deleted).ToArray();
				foreach (var fixedPq in pqs)
				{
					if (fixedPq.PaxIndexes.All(x => absentPaxIndexes.Any(y => y == x)))
					{
						result.Add(fixedPq);
					}
					else
					{
						var paxIndexes =
							absentPaxIndexes.Where(x => fixedPq.PaxIndexes.Any(y => x == y)).ToArray();
						if (paxIndexes.Length != 0)
							result.Add(new GdsFixedPQ(fixedPq, paxIndexes));
					}
				}
			}

			// Last resort: any PQ on these segments, whatever its status.
			absentPaxIndexes = Paxes.SelectMany(x => x.PaxIndexes).Except(result.SelectMany(x => x.PaxIndexes)).ToArray();
			if (absentPaxIndexes.Length != 0)
			{
				// Not all the passenger types are used for price calculation. Collect absent info from all PQs
				Log.ForContext<GdsPricing>().Debug("GetActuals: Has non-priced PAXes: {PaxIndexes}. Collecting from all PQs",
					string.Join(";", absentPaxIndexes));
				var pqs = pqsToAnalyze.Where(x => x.HasOneOfPaxes(absentPaxIndexes)).ToArray();
				foreach (var fixedPq in pqs)
				{
					if (fixedPq.PaxIndexes.All(x => absentPaxIndexes.Any(y => y == x)))
					{
						result.Add(fixedPq);
					}
					else
					{
						var paxIndexes =
							absentPaxIndexes.Where(x => fixedPq.PaxIndexes.Any(y => x == y))
								.ToArray();
						if (paxIndexes.Length != 0)
							result.Add(new GdsFixedPQ(fixedPq, paxIndexes));
					}
				}
			}

			return result.ToArray();
		}

		/// <summary>
		/// Gets all the PQs for which the search command was given for parsing, or for which a set of commands with the use of the selected solution was worked out
		/// </summary>
		/// <remarks>
		/// They are retrieved as is, because  <see cref="FlightSegmentDescriptors"/> may be changed in the process of final committment (see <see cref="AllActiveFixedPricesInProcessor.SetInCompleteResult(Booking, GdsBooking, DataContext, MoneyValue, FlightSegmentDescriptor[], string?)"/>),
		/// and the PQs saved in the pricing solution become invalid, which affects the use of the <see cref="PQKeyConverter"/> converter.
		/// </remarks>
		/// <param name="context"></param>
		/// <param name="book">Booking for which PQs are loaded</param>
		/// <param name="reread">Forces information refreshing</param>
		public GdsFixedPQ[] GetPQs(DataContext context, GdsBooking book, bool reread = false)
		{
			// Returns the cached PQs unless reread is set; otherwise the cache is rebuilt from the
			// booking's last PQs.
			if (PQs != null && !reread) return PQs;
			// A PQ qualifies only when its valued descriptors hash the same as these descriptors.
			var myHash = FlightSegmentDescriptors.GetStringHash();
			var result = new List<GdsFixedPQ>();
			var pricedPqs = book.GetLastPQs(context).Where(pq => pq.FlightSegmentValuedDescriptors.GetStringHash() == myHash).ToArray();
			foreach (var pq in pricedPqs)
			{
				// PQs wholly within Paxes are kept as they are; PQs sharing only some passengers
				// are narrowed to the shared indexes, compared with the tattoo comparer; the rest
				// are skipped.
				if (pq.HasOnlyPaxesFrom(Paxes))
				{
					result.Add(pq);
				}
				else if (pq.HasOneOfPaxes(Paxes))
				{
					var idsOnly = pq.PaxIndexes.Where(x => Paxes.Any(px => px.PaxIndexes.Any(pi => PaxTattoosComparer.Default.Equals(x, pi))))
						.ToArray();
					result.Add(new GdsFixedPQ(pq, idsOnly));
				}
			}

			PQs = result.ToArray();
			return PQs;
		}

		public bool IsForAllSegments(DataContext context, GdsBooking book)
		{
			// The first computed answer is cached and reused for every later call; the two early
			// returns below are not cached.
			if (_isForAllSegments.HasValue) return _isForAllSegments.Value;
			var allSegments = book.GetAllFlightSegments(context);
			if (allSegments.Length == 0) return false;
			if (FlightSegmentDescriptors.Length == 0) return true;
			// Needs the same count and every booking segment matched by a descriptor: 3 booking
			// segments and 3 matching descriptors give true, 2 descriptors give false.
			var ret = allSegments.Length == FlightSegmentDescriptors.Length && allSegments.All(fs =>
				FlightSegmentDescriptors.Any(d => d.Equals(fs)));
			_isForAllSegments = ret;
			return ret;
		}

		public bool IsForAllPaxes(DataContext context, GdsBooking book)
		{
			// Cached in the same way as IsForAllSegments.
			if (_isForAllPaxes.HasValue) return _isForAllPaxes.Value;
			var allPaxes = book.GetPassengers(context);
			// Needs the booking's passenger count to equal the total of group indexes, every index
			// to exist in the booking, and one passenger type across all groups. Example: ADT
			// {1,2} on a two-passenger booking gives true; ADT {1} and CHD {2} give false.
			var ret = allPaxes.Length == Paxes.Sum(x => x.PaxIndexes.Length) &&
			          Paxes.All(p => p.PaxIndexes.All(x => allPaxes.Any(pax => PaxTattoosComparer.Default.Equals(pax.PaxIndex, x))))
			          && Paxes.All(x => x.PaxType == Paxes[0].PaxType);
			_isForAllPaxes = ret;
			return ret;
		}

		public MoneyValue GetCurrentValue(DataContext context, GdsBooking? book = null)
		{
			// Sums the grand totals of the current prices, each taken in this pricing's currency.
			return
				GetCurrentPrices(context, book)
				.Sum(v => v.GrandTotal(context, Currency));
		}

		public GdsPQ[] GetCurrentPrices(DataContext context, GdsBooking? book = null)
		{
			// Starts from stored PQ evaluations only. Actual tickets and then committed PQs
			// replace prices that share their segments and a passenger. Pairs of passenger and
			// segment still unpriced are filled from actuals when a booking is given.
			var prices = GetLastPricingResults(context).OfType<GdsPQ>().ToList();
				// Only priced PQs. FHW commands (without PQ alteration) don't save PQs in database
			if (TicketedValues != null && TicketedValues.Any(x => x.IsActual))
			{
				// Some tickets are present
				foreach (var value in TicketedValues.Where(x => x.IsActual))
				{
					// A price is removed when it has the same segments and shares at least one
					// passenger index with the replacement.
					prices.RemoveAll(p => p.SameSegments(value) &&
					                      p.PaxIndexes.Any(pax1 => value.PaxIndexes.Any(pax2 => pax1 == pax2)));
					prices.Add(value);
				}
			}

			if (CommittedPQs != null && CommittedPQs.Length > 0)
			{
				foreach (var value in CommittedPQs)
				{
					prices.RemoveAll(p => p.SameSegments(value) &&
					                      p.PaxIndexes.Any(pax1 => value.PaxIndexes.Any(pax2 => pax1 == pax2)));
					prices.Add(value);
				}
			}

			// Every pair of passenger and segment of this pricing; pairs already priced are
			// removed on the next line.
			var paxOnSegments = PaxOnSegment.GetAllCombinations(context, new IGdsPricing[] { this }).ToList();
			paxOnSegments.RemoveAll(paxOnSegment => prices.Any(
				x => x.HasSegment(paxOnSegment.SegmentDescriptor) && x.HasPax(paxOnSegment.PaxIndex)));
			if (paxOnSegments.Count > 0 && book != null)
			{
				Log.ForContext<GdsPricing>().Debug("Add current prices from actuals for: {PaxOnSegments}", paxOnSegments);
				var list = new List<GdsStoredPqBase>();
				var hashes = paxOnSegments.Select(x => x.SegmentDescriptor.GetStringHash()).ToArray();
				foreach (var paxOnSegment in paxOnSegments)
				{
					// Pairs already covered by an actual added earlier in this loop are skipped.
					if (list.Any(x =>
						    x.HasSegment(paxOnSegment.SegmentDescriptor) && x.HasPax(paxOnSegment.PaxIndex)))
						continue;
					// GetActuals runs again for each uncovered pair.
					var allActuals = GetActuals(context, book);
					var actual = allActuals.FirstOrDefault(x =>
						x.HasSegment(paxOnSegment.SegmentDescriptor) && x.HasPax(paxOnSegment.PaxIndex));
					if (actual != null)
					{
						// An actual lying wholly within the uncovered pairs is used as is. One
						// whose segments fit but which carries extra passengers is cloned for the
						// needed passengers of its type. One reaching other segments is only
						// logged.
						if (actual.HasOnlyPaxesFrom(paxOnSegments) && actual.HasOnlySegmentsFrom(hashes))
							list.Add(actual);
						else if (actual.HasOnlySegmentsFrom(hashes))
						{
							var neededPaxIndexes = paxOnSegments
								.Where(x => actual.HasSegment(x.SegmentDescriptor) &&
								            PaxTypesComparer.Default.Equals(x.PaxType, actual.PaxType)).Select(x => x.PaxIndex)
								.Distinct().ToArray();
							var cloned = actual.CloneForPaxes(context, book, neededPaxIndexes);
							if (cloned != null)
								list.Add(cloned);
						}
						else
						{
							Log.ForContext<GdsPricing>().Warning("Cannot get actual costs for {PaxOnSegment}",
								paxOnSegment.ToString());
						}
					}
				}

				Log.ForContext<GdsPricing>().Debug(
					"Current prices are supplemented by actuals:\n{Supplements}",
					string.Join("\n",
						list.Select(x => x.Display(GdsPQ.DisplayFlags.Brief, 0, " "))));

				prices.AddRange(list);
			}

			return prices.ToArray();
		}

		public bool IsSamePricingSegmentsAndPaxes(IGdsPricing other)
		{
			// Delegates to the shared parameters comparer.
			return GdsPricingParametersComparer.Default.SamePaxesSegments(this, other);
		}

		public bool IsSamePricingSegmentsAndPaxes(GdsFixedPQ? other)
		{
			// True when the segment hashes match and some group has the PQ's passenger type, the
			// same number of indexes, and all of those indexes in the PQ.
			return FlightSegmentDescriptors.GetStringHash() == other?.FlightSegmentValuedDescriptors.GetStringHash()
			       && Paxes.Any(x => Equals(x.PaxType, other?.PaxType) &&
			                         x.PaxIndexes.Length == other?.PaxCount &&
			                         x.PaxIndexes.All(y => other.PaxIndexes.Any(z => y == z)));
		}

		public void BackupFlightSegmentDescriptors()
		{
			// Takes independent copies, so later edits to the live descriptors leave the backup
			// unchanged.
			_backupFlightSegmentDescriptors = FlightSegmentDescriptors.Select(x => new FlightSegmentDescriptor(x))
				.ToArray();
		}

		public void RestoreFlightDescriptors()
		{
			// The backup array itself becomes the current one, and Updated is cleared; restoring
			// without a prior backup throws ApplicationException.
			FlightSegmentDescriptors = _backupFlightSegmentDescriptors ??
					throw new ApplicationException("FlightSegmentDescriptors must be backed up before recovery.");
					// Should not happen (only with data loss)
			Updated = null;
		}

		/// <summary>
		/// Copies changed parameters from another pricing and returns whether anything changed; any
		/// change also drops the cached PQs.
		/// </summary>
		public bool UpdateParameters(IGdsPricing updatedPricing)
		{
			var isUpdated = false;
			foreach (var descriptor in updatedPricing.FlightSegmentDescriptors)
			{
				var thisDescriptor = FlightSegmentDescriptors.FirstOrDefault(x => x.Equals(descriptor));
				if (thisDescriptor == null) continue;
				// A brand is taken only when the other descriptor reports it as matched; the
				// enforced fare basis is synced either way.
				if (descriptor.BrandCodeMatched && thisDescriptor.BrandCode != descriptor.BrandCode)
				{
					thisDescriptor.BrandCode = descriptor.BrandCode;
					thisDescriptor.BrandCodeMatched = descriptor.BrandCodeMatched;
					isUpdated = true;
				}

				if (thisDescriptor.EnforcedFarebasis != descriptor.EnforcedFarebasis)
				{
					thisDescriptor.EnforcedFarebasis = descriptor.EnforcedFarebasis;
					isUpdated = true;
				}
			}

			if (EnforcedCarrier != updatedPricing.EnforcedCarrier)
			{
				EnforcedCarrier = updatedPricing.EnforcedCarrier;
				isUpdated = true;
			}

			// A code list counts as changed when the lengths differ or this list has a code absent
			// from the other. Example: [A,B] against [A,C] changes; [A,A] against [A,B] has equal
			// length and nothing absent, so it does not.
			if ((AccountCodes?.Length ?? 0) != (updatedPricing.AccountCodes?.Length ?? 0) ||
				AccountCodes is { Length: > 0 } && AccountCodes.Except(updatedPricing.AccountCodes ?? []).Any())
			{
				// Under a PublishedOnly fare type the AccountCodes setter still stores null.
				AccountCodes = updatedPricing.AccountCodes;
				isUpdated = true;
			}

			if (ForceAccountCodesUse != updatedPricing.ForceAccountCodesUse)
			{
				ForceAccountCodesUse = updatedPricing.ForceAccountCodesUse;
				isUpdated = true;
			}

			if ((CorporateCodes?.Length ?? 0) != (updatedPricing.CorporateCodes?.Length ?? 0) ||
				CorporateCodes is { Length: > 0 } &&
				CorporateCodes.Except(updatedPricing.CorporateCodes ?? []).Any())
			{
				CorporateCodes = updatedPricing.CorporateCodes;
				isUpdated = true;
			}

			if (ForceCorporateCodesUse != updatedPricing.ForceCorporateCodesUse)
			{
				ForceCorporateCodesUse = updatedPricing.ForceCorporateCodesUse;
				isUpdated = true;
			}

			if (ForcePaxType != updatedPricing.ForcePaxType)
			{
				ForcePaxType = updatedPricing.ForcePaxType;
				isUpdated = true;
			}

			if (PointOfSale != updatedPricing.PointOfSale)
			{
				PointOfSale = updatedPricing.PointOfSale;
				isUpdated = true;
			}

			if (ProhibitFarePenalty != updatedPricing.ProhibitFarePenalty)
			{
				ProhibitFarePenalty = updatedPricing.ProhibitFarePenalty;
				isUpdated = true;
			}

			if ((DiscountCodes?.Length ?? 0) != (updatedPricing.DiscountCodes?.Length ?? 0) ||
				DiscountCodes is { Length: > 0 } && DiscountCodes.Except(updatedPricing.DiscountCodes ?? []).Any())
			{
				DiscountCodes = updatedPricing.DiscountCodes;
				isUpdated = true;
			}

			if (isUpdated)
			{
				PQs = null; // These PQs won't fit current requirements
			}
			return isUpdated;
		}

		/// <summary>
		/// Stores the evaluations and the start time, saves the row without children, then saves
		/// the evaluations explicitly, since that row save skips them.
		/// </summary>
		public void MaskCreationStarted(DataContext context, GdsEvaluation[] prices)
		{
			_prices = prices;
			MaskCreationStart = DateTime.UtcNow;
			SaveWithoutChildren(context);
			SavePrices(context, true);
		}

		public async Task MaskCreationStartedAsync(DataContext context, GdsEvaluation[] prices, 
			CancellationToken ct)
		{
			_prices = prices;
			MaskCreationStart = DateTime.UtcNow;
			await SaveWithoutChildrenAsync(context, ct).ConfigureAwait(false);
			await SavePricesAsync(context, true, ct).ConfigureAwait(false);
		}

		public GdsPassenger[] GetPassengers(DataContext context, GdsBooking book)
		{
			// A booking passenger is returned when some group has its type and one of that group's
			// indexes equals its index under the tattoo comparer.
			return book.GetPassengers(context)
				.Where(x => Paxes.Any(y =>
					x.PaxType == y.PaxType && y.PaxIndexes.Any(z => PaxTattoosComparer.Default.Equals(x.PaxIndex, z))))
				.ToArray();
		}
	}
}
