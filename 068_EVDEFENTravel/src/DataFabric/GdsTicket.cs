/*
 * Holds part of a persisted air ticket record and the properties that convert between stored
 * column strings and in-memory arrays or objects. Setting FareCalculation can replace a combined
 * "XT" entry in Taxes with itemized taxes parsed from the fare calculation, but only when those
 * taxes add up to the XT amount. SegTatoos resolves segment tattoos from the coupons through
 * database lookups and caches them in SegTattoosString. FareBrand holds a brand code until coupons
 * exist, then stamps it onto each coupon. BankRate parses the exchange rate once under a lock and
 * keeps the result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Serilog;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.DataFabric
{
	public partial class GdsTicket : GdsPersistentObject, IDataContextToken, IProcessingItem, IGdsPricingModifiers
	{
		/// <summary>
		/// Changes the given list in place and returns it. It acts only when the list is non-null,
		/// the fare calculation is non-blank and an XT tax exists. For example, XT 50.00 parsed
		/// into 30.00 + 20.00 is replaced by those two taxes, while 30.00 + 15.00 leaves the list
		/// as it was.
		/// </summary>
		private static List<GdsTax> ParseFareCalcToTaxes(List<GdsTax> taxes, string fareCalc)
		{
			if (taxes != null && !string.IsNullOrWhiteSpace(fareCalc) && taxes.Any(x => x.TaxCode == "XT"))
			{
				try
				{
					// Only the first XT entry is unwrapped; any further XT entries stay in the
					// list.
					var xtTax = taxes.First(x => x.TaxCode == "XT");
					// A separate context is opened for the parser and disposed when the try block
					// ends.
					using var context = new DataContext();

					var composedTaxes = FareCalcTaxParser.GetTaxes(context, fareCalc, xtTax.Amount.Currency);
					// The parsed taxes must be non-empty and must equal the XT amount exactly, so
					// the total tax on the ticket does not change when XT is replaced.
					if (composedTaxes is { Length: > 0 } && MoneyValueHelper.Sum(composedTaxes, x => x.Amount) == xtTax.Amount)
					{
						taxes.Remove(xtTax);
						taxes.AddRange(composedTaxes);

						Log.ForContext<GdsTicket>().Debug("ParseFareCalcToTaxes XT {Xt} unwrapped to {Taxes}",
							xtTax.ToString(),
							string.Join(", ", composedTaxes.Select(x => x.ToString())));
					}
				}
				catch (Exception e)
				{
					// Removal happens only after a successful parse, so a parse failure returns
					// the list unchanged and is only logged.
					Log.ForContext<GdsTicket>().Warning(e, "ParseFareCalcToTaxes fareCalc={FareCalc}", fareCalc);
				}
			}

			return taxes;
		}

		/// <summary>
		/// MoneyValue columns in this class are stored as strings of at most 39 characters.
		/// </summary>
		[DataMember]
		[DbBackendColumn(ConvertTo = typeof(string), MaxLength = 39, Order = 15)]
		public MoneyValue AlternativeTotal { get; set; }

		[DataMember]
		[DbBackendColumn(ConvertTo = typeof(string), MaxLength = 39, Order = 15)]
		public MoneyValue ObFees { get; set; }

		/// <summary>
		/// Total amount of markup on the ticket.
		/// </summary>
		[DataMember]
		[DbBackendColumn("Markup", ConvertTo = typeof(string), MaxLength = 39, Order = 15)]
		public MoneyValue Markup { get; set; }

		[DataMember]
		[DbBackendColumn("MarkupDesignator", Order = 15)]
		public string MarkupTicketDesignator { get; set; }

		[DataMember]
		[DbBackendColumn(ConvertTo = typeof(string), MaxLength = 39, Order = 15)]
		public MoneyValue CommissionAmount { get; set; }

		[DataMember]
		[DbBackendColumn(Order = 16, MaxLength = 10)]
		public string CommissionPercent { get; set; }

		[DataMember]
		[DbBackendColumn(Order = 16, MaxLength = 3)]
		public string TicketType { get; set; }

		[DataMember]
		[DbBackendColumn(Order = 20, MaxLength = 5)]
		public string PaxType { get; set; }
		
		[DataMember]
		[DbBackendColumn(Order = 20, MaxLength = 5)]
		public string PricedPaxType { get; set; }

		[DataMember]
		[DbBackendColumn(MaxLength = 250, Order = 21)]
		public string PaxSurname { get; set; }

		[DataMember]
		[DbBackendColumn(MaxLength = 250, Order = 22)]
		public string PaxFirstname { get; set; }

		[DataMember]
		[JsonIgnore]
		public string PaxFirstnameCleared
		{
			// Returns the cleaned name from ClearPrintName and throws away its out value.
			get
			{
				string fname;
				return GdsPassenger.ClearPrintName(PaxFirstname, out fname);
			}
		}

		[DbBackendColumn("PaxTatoo", MaxLength = 50, Order = 23)]
		[DataMember]
		public string PaxTatoo { get; set; }

		/// <summary>
		/// Holds the tattoos as one sorted, comma-joined string. Only SegTatoos and derived classes
		/// write it.
		/// </summary>
		[DbBackendColumn("SegTatoo", Order = 24)]
		[JsonIgnore]
		public string SegTattoosString { get; protected set; }

		[DataMember]
		public string[] SegTatoos
		{
			// When nothing is cached, coupons are loaded and a PNR is set, each coupon is matched
			// to a flight segment by PNR, departure, arrival and departure time, and coupons with
			// no match are skipped. The array returned by this lookup is in coupon order, while
			// later reads return the sorted cached form.
			get
			{
				string[] ret;
				
				if (SegTattoosString == null && _coupons != null && !string.IsNullOrEmpty(PNR))
				{
					List<string> tattoos = new List<string>();

					using (var context = new DataContext())
					{
						foreach (var coupon in Coupons)
						{
							var seg = GdsFlightSegment.Find(context, PNR, coupon.DepartureCode, coupon.ArrivalCode, coupon.DepartureDateTime);

							if (seg != null)
								tattoos.Add(seg.Tattoo);
						}
					}

					// If no segment matched, this stores "" rather than null, so later reads take
					// the else branch and return an empty array without querying again.
					SegTattoosString = string.Join(",", tattoos.OrderBy(n => n));

					ret = tattoos.ToArray();
				}
				else
				{
					ret = string.IsNullOrWhiteSpace(SegTattoosString)
						? Array.Empty<string>()
						: SegTattoosString.Split(StringExtender.CommaSplitter,
							StringSplitOptions.RemoveEmptyEntries).OrderBy(n => n).ToArray();
				}
				return ret;
			}

			// A null or empty array resets the cache to null, so the next read queries the
			// database again. Any other array is stored sorted as strings, for example
			// {"3","10","2"} becomes "10,2,3".
			set
			{
				if (value == null || value.Length == 0)
				{
					SegTattoosString = null;
				}
				else
				{
					SegTattoosString = string.Join(",", value.OrderBy(n => n));
				}
			}
		}

		[DataMember]
		[DbBackendColumn(MaxLength = 6, Order = 30)]
		[DbIndex("_pnr", 1, false, false, null, null, null)]
		public string PNR { get; set; }

		[DataMember]
		[DbBackendColumn("Carrier", MaxLength = 2, Order = 31)]
		public string CarrierCode { get; set; }

		/// <summary>
		/// Airline entry, query is made from <see cref="CarrierCode"/>
		/// <para><i>warning: database query is made, avoid calling in cycles</i></para>
		/// </summary>
		public Carrier GetCarrier(DataContext context)
		{
			// A blank carrier code returns null without running a lookup.
			if (string.IsNullOrWhiteSpace(CarrierCode))
				return null;

			return Carrier.GetCarrier(CarrierCode, context);
		}

		/// <summary>
		/// Airline entry, query is made from <see cref="CarrierCode"/>
		/// <para><i>warning: database query is made, avoid calling in cycles</i></para>
		/// </summary>
		public Task<Carrier> GetCarrierAsync(DataContext context, CancellationToken ct)
		{
			// A blank code returns an already completed task holding null, so no query is started.
			if (string.IsNullOrWhiteSpace(CarrierCode))
				return Task.FromResult<Carrier>(null);

			return Carrier.GetCarrierAsync(CarrierCode, context, ct);
		}

		[DataMember]
		[DbBackendColumn("CarrierRef", MaxLength = 21, Order = 32)]
		public string CarrierRef { get; set; }

		[DataMember]
		[DbBackendColumn("IATA", MaxLength = 22, Order = 33)]
		public string IATA { get; set; }

		[DataMember]
		[DbBackendColumn("FOP", MaxLength = 160, Order = 34)]
		public string FOP { get; set; }

		[DataMember]
		[DbBackendColumn("CreditCardNumber", Order = 35)]
		public string CreditCardNumber { get; set; }

		[DataMember]
		[DbBackendColumn("CreditCardCode", MaxLength = 10, Order = 36)]
		public string CreditCardCode { get; set; }

		[DataMember]
		[DbBackendColumn("CreditCardExpireDate", MaxLength = 10, Order = 37)]
		public string CreditCardExpireDate { get; set; }

		[DataMember]
		[DbBackendColumn("CreditCardAuthCode", MaxLength = 30, Order = 38)]
		public string CreditCardAuthCode { get; set; }

		/// <summary>
		/// Without a card number this returns the raw FOP. With one, it builds "CC" followed by the
		/// card code and number, then "/expiry", then "/auth". The auth code is added only when an
		/// expiry is present, so code "VI", number "1234", blank expiry and auth "A1" gives "CC
		/// VI1234".
		/// </summary>
		public string FopDisplay
		{
			get
			{
				if (string.IsNullOrWhiteSpace(CreditCardNumber))
					return FOP;

				var ret = new System.Text.StringBuilder("CC ");
				ret.Append(CreditCardCode).Append(CreditCardNumber);

				if (!string.IsNullOrWhiteSpace(CreditCardExpireDate))
				{
					ret.Append('/').Append(CreditCardExpireDate);

					if (!string.IsNullOrWhiteSpace(CreditCardAuthCode))
						ret.Append('/').Append(CreditCardAuthCode);
				}

				return ret.ToString();
			}
		}

		/// <summary>
		/// This column is persisted but is not a DataMember, so it is left out of contract
		/// serialization.
		/// </summary>
		[DbBackendColumn(Order = 39)]
		public DateTime? PersonalDataDestroyed { get; set; }

		[DataMember]
		[DbBackendColumn("Endorsment", Order = 40)]
		public string Endorsment { get; set; }

		[DataMember]
		[DbBackendColumn("FareCalculation", Order = 41)]
		public string FareCalculation
		{
			get => _fareCalculation;
			// The value is compared before it is stored, so assigning the same text again does not
			// parse taxes a second time. Setting null stores null and leaves Taxes alone. If Taxes
			// is still null when this runs, nothing is unwrapped.
			set
			{
				if (_fareCalculation != value && value != null)
					Taxes = ParseFareCalcToTaxes(Taxes, value);

				_fareCalculation = value;
			}
		}

		[DataMember]
		[DbBackendColumn("IssuingAgency", Order = 42)]
		public string IssuingAgency { get; set; }

		[DataMember]
		[DbBackendColumn("OriginalIssueInfo", Order = 43)]
		public string OriginalIssueInfo { get; set; }

		[DataMember]
		[DbBackendColumn("Telephone", Order = 44)]
		public string Telephone { get; set; }

		[DataMember]
		[DbBackendColumn("TicketingCommand", Order = 45)]
		public string TicketingCommand { get; set; }

		/// <summary>
		/// ALL codes should be the same.
		/// </summary>
		[JsonIgnore]
		public string FareBrand
		{
			// The getter can change state. A pending code is first stamped onto every coupon as
			// matched and then cleared. Coupons whose code is not matched count as null, so the
			// result is returned only when all coupons agree. For example, matched "LT" and "LT"
			// give "LT", while "LT" plus an unmatched coupon give {"LT", null}, which gives null.
			// An empty coupon collection also gives null.
			get
			{
				string brandCode;
				if (Coupons != null)
				{
					if (!string.IsNullOrWhiteSpace(_brandCode))
					{
						foreach (var coupon in Coupons)
						{
							coupon.BrandCode = _brandCode;
							coupon.BrandCodeMatched = true;
						}

						_brandCode = null;
					}

					var brands = Coupons.Select(x => x.BrandCodeMatched ?? false ? x.BrandCode : null).Distinct().ToArray();
					if (brands.Length == 1)
						brandCode = brands[0];
					else
						brandCode = null;
				}
				else
					brandCode = _brandCode;

				return brandCode;
			}
			// Without coupons, the value waits in _brandCode until a later read or write finds
			// coupons. A blank value is kept as pending and does not clear the brand codes already
			// on the coupons.
			set
			{
				_brandCode = value;

				if (Coupons != null && !string.IsNullOrWhiteSpace(_brandCode))
				{
					foreach (var coupon in Coupons)
					{
						coupon.BrandCode = _brandCode;
						coupon.BrandCodeMatched = true;
					}

					_brandCode = null;
				}
			}
		}

		[DbBackendColumn("Accounts", Order = 47)]
		[JsonIgnore]
		public string Accounts
		{
			// Joins with commas but splits on StringExtender.OneLineSplitters. A null value stays
			// null in both directions.
			get => AccountCodes == null ? null : string.Join(",", AccountCodes);
			set => AccountCodes = value?.Split(StringExtender.OneLineSplitters);
		}

		[DataMember]
		public string[] AccountCodes { get; set; }

		[DataMember]
		[DbBackendColumn("AccountsForced", Default = false, Order = 47)]
		public bool ForceAccountCodesUse { get; set; }

		[DbBackendColumn("Corporates", Order = 48)]
		[JsonIgnore]
		public string Corporates
		{
			get => CorporateCodes == null ? null : string.Join(",", CorporateCodes);
			set => CorporateCodes = value?.Split(StringExtender.OneLineSplitters);
		}

		[DataMember]
		public string[] CorporateCodes { get; set; }

		[DataMember]
		[DbBackendColumn("CorporatesForced", Default = false, Order = 48)]
		public bool ForceCorporateCodesUse { get; set; }

		[DataMember]
		[DbBackendColumn("ForcePaxType", Default = false, Order = 49)]
		public bool ForcePaxType { get; set; }

		[DataMember]
		[DbBackendColumn("BankExchangeRate", MaxLength = 20, Order = 50)]
		public string BankExchangeRate { get; set; }

		/// <summary>
		/// Bank exchange rate as parsed from <see cref="BankExchangeRate"/>.
		/// </summary>
		[JsonIgnore]
		public decimal BankRate
		{
			get
			{
				// Zero means "not computed yet". A blank BankExchangeRate gives 1, and so does a
				// string that fails to parse. After a non-zero rate is cached, changing
				// BankExchangeRate has no effect on it.
				if (_rate == decimal.Zero)
				{
					// The second check inside the lock keeps two threads from both parsing. A rate
					// that parses to exactly zero is stored as zero, so it is parsed again on
					// every read and each read returns 0.
					lock (_rateLock)
					{
						if (_rate == decimal.Zero)
						{
							_rate = decimal.One;
							if (!string.IsNullOrWhiteSpace(BankExchangeRate) &&
								decimal.TryParse(BankExchangeRate, System.Globalization.NumberStyles.Currency,
									CultureDomain.USACultureInfo, out var parsedRate))
								_rate = parsedRate;
						}
					}
				}

				return _rate;
			}
		}

		[DataMember]
		[DbBackendColumn("CommissionRate", MaxLength = 100, Order = 51)]
		public string CommissionRate { get; set; }

		[DbBackendColumn("FabricName", MaxLength = 10, Order = 55)]
		protected string KnownFabricName { get; set; }

		[DbBackendColumn("OriginalTicket", MaxLength = 17, Order = 57)]
		[DataMember]
		public string OriginalTicketNo { get; set; }

		[DbBackendColumn("OriginalIssue", Order = 58)]
		[DataMember]
		public DateTime? OriginalIssueDate { get; set; }

		[DbBackendColumn("OriginalIssueCity", IsNullable = true, MaxLength = 3, Order = 59)]
		[DataMember]
		public string OriginalIssueCity { get; set; }

		[DbBackendColumn("InExchangeOf", MaxLength = 17, Order = 60)]
		[DataMember]
		public string InExchangeOfTicketNo { get; set; }

		[DbBackendColumn("ExchangeAdd", MaxLength = 50, ConvertTo = typeof(string), Order = 61)]
		[DataMember]
		public MoneyValue ExchangeAddValue { get; set; }

		[DbBackendColumn("OriginalFop", Order = 62)]
		[DataMember]
		public string OriginalFop { get; set; }

		[DataMember]
		[DbBackendColumn("OriginalCreditCardNumber", MaxLength = 50, Order = 63)]
		public string OriginalCreditCardNumber { get; set; }

		[DataMember]
		[DbBackendColumn("OriginalCreditCardCode", MaxLength = 10, Order = 64)]
		public string OriginalCreditCardCode { get; set; }

		[DataMember]
		public string OriginalFopDisplay
		{
			// Works like FopDisplay but never adds an expiry or an auth code.
			get { return string.IsNullOrWhiteSpace(OriginalCreditCardNumber) ? OriginalFop : "CC " + OriginalCreditCardCode + OriginalCreditCardNumber; }
		}

		/// <summary>
		/// Do NOT remove this property, as it is serializable and will be expected on client side.
		/// </summary>
		[Obsolete("FareType is a bit mask now")]
		[DataMember]
		[DbBackendColumn("FareType", MaxLength = 150, ConvertTo = typeof(string), IsNullable = true, Order = 66)]
		public FareTypeEnum? OldFareType { get; set; }

		[DataMember]
		public FareTypeEnum? FareType
		{
			// The old value is copied only when the backing field is explicitly Unknown, not when
			// it is null. If the field is Unknown and OldFareType is null, the field becomes null,
			// because null compared with Unknown is not equal.
			get
			{
				if (_fareType == FareTypeEnum.Unknown && OldFareType != FareTypeEnum.Unknown)
					_fareType = OldFareType;

				return _fareType;
			}
			set => _fareType = value;
		}

		[DataMember]
		[DbBackendColumn("InflictedCarrier", IsNullable = true, Order = 67)]
		public bool? InflictedCarrier { get; set; }

		[DbBackendColumn("FareComponents", Order = 68)]
		[JsonIgnore]
		public string FareComponentsJson
		{
			// A null or empty array is stored as null. Objects mode writes type names into the
			// JSON, so derived fare component types come back as the same types.
			get => FareComponents?.Any() == true ? FareComponents.ObjectToJson(
				new JsonHelperSettings { TypeNameHandling = TypeNameHandling.Objects }, Formatting.None) : null;
			set => FareComponents = value.JsonToObject<GdsFareComponent[]>(new JsonHelperSettings {
				TypeNameHandling = TypeNameHandling.Objects });
		}

		[DataMember]
		public GdsFareComponent[] FareComponents { get; set; }

		[DataMember]
		[DbBackendColumn("ProhibitUnbundledFareTypes", Default = false, Order = 70)]
		public bool ProhibitUnbundledFareTypes { get; set; }

		[DataMember]
		[DbBackendColumn("ProhibitNoBaggageFareTypes", Default = false, Order = 71)]
		public bool ProhibitNoBaggageFareTypes { get; set; }

		[DataMember]
		[DbBackendColumn("ProhibitNonRefundableFareTypes", Default = false, Order = 71)]
		public bool ProhibitNonRefundableFareTypes { get; set; }

		[DataMember]
		[DbBackendColumn("ProhibitNonChangeableFareTypes", Default = false, Order = 71)]
		public bool ProhibitNonChangeableFareTypes { get; set; }

		[DataMember]
		[DbBackendColumn("ProhibitRestrictedFares", Default = false, Order = 71)]
		public bool ProhibitRestrictedFares { get; set; }

		[DataMember]
		[DbBackendColumn("ProhibitFarePenalty", Order = 71)]
		private string ProhibitFarePenaltyJson
		{
			// This private column property is the stored form of ProhibitFarePenalty and uses the
			// compact serializer settings in both directions.
			get => ProhibitFarePenalty.ObjectToJson(JsonHelper.CompactSerializerSettings);
			set => ProhibitFarePenalty = JsonHelper.JsonToObject<ProhibitFarePenaltyDescriptor>(value, JsonHelper.CompactSerializerSettings);
		}

		public ProhibitFarePenaltyDescriptor ProhibitFarePenalty { get; set; }

		[DataMember]
		[DbBackendColumn("MinimalBaggage", Order = 71)]
		public int? MinimalBaggage { get; set; }

		[DataMember]
		[DbBackendColumn("PointOfIssue", Order = 72, FixedLength = true, MaxLength = 3, IsNullable = true,
			IsCaseSensitive = false)]
		public string PointOfIssue { get; set; }

		[DataMember]
		[DbBackendColumn("PointOfSale", Order = 72, FixedLength = true, MaxLength = 3, IsNullable = true,
			IsCaseSensitive = false)]
		public string PointOfSale { get; set; }

		[DbBackendColumn("DiscountCodes", Order = 73)]
		[JsonIgnore]
		public string DiscountCodesString
		{
			// An empty array is stored as null, and a blank column value is read back as null
			// rather than as an empty array.
			get => DiscountCodes?.Any() == true ? string.Join(",", DiscountCodes) : null;
			set => DiscountCodes = string.IsNullOrWhiteSpace(value) ? null : (StringExtender.SplitToArray(value));
		}

		[DataMember]
		public string[] DiscountCodes { get; set; }

		public bool ItModifier
		{
			// An unset value reads as false.
			get => _itModifier ?? false;
			set => _itModifier = value;
		}

		[DbBackendColumn("Penalties", Order = 74)]
		[JsonIgnore]
		public string PenaltiesJson
		{
			// Uses the same type-name handling as FareComponentsJson, but, unlike it, does not
			// turn an empty array into null before serializing.
			get => Penalties.ObjectToJson(new JsonHelperSettings { TypeNameHandling = TypeNameHandling.Objects }, Formatting.None);
			set => Penalties = value.JsonToObject<GdsPenalty[]>(new JsonHelperSettings { TypeNameHandling = TypeNameHandling.Objects });
		}

		[DbBackendColumn("NoHistory", Order = 75)]
		[DataMember]
		public bool? NoHistory { get; set; }

		[DbBackendColumn("UseNdc", Order = 76)]
		[DataMember]
		public bool? UseNdc { get; set; }

		/// <summary>
		/// Persisted but not a DataMember, so it is left out of contract serialization.
		/// </summary>
		[DbBackendColumn("NdcOrderItemId", MaxLength = 100, IsNullable = true, Order = 77)]
		public string NdcOrderItemId { get; set; }

		[DbBackendColumn(MaxLength = 20, Order = 77)]
		[DataMember]
		public string OpenPcc { get; set; }

		[DbBackendColumn("PccBan", Order = 78)]
		[JsonIgnore]
		protected string PccBanString { get; set; }

		public string[] PccBans
		{
			get
			{
				// Splits only on commas and drops empty entries.
				return string.IsNullOrWhiteSpace(PccBanString)
					? Array.Empty<string>()
					: PccBanString.Split(',', StringSplitOptions.RemoveEmptyEntries);
			}

			set
			{
				// Blank entries and exact duplicates are dropped before joining. For example,
				// {"A", "", "A", "B"} is stored as "A,B". A null or empty array stores null.
				PccBanString = value is { Length: > 0 }
					? string.Join(",", value.Where(x => !string.IsNullOrWhiteSpace(x)).Distinct())
					: null;
			}
		}

		/// <summary>Due date to ticket finalization</summary>
		[DbBackendColumn("CanBeFinalized", DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc, Order = 80)]
		[DataMember]
		public DateTime? CanBeFinalized { get; set; }

		[DataMember]
		public GdsPenalty[] Penalties { get; set; }

		[DataMember]
		[DbBackendColumn(MaxLength = 50, Order = 90)]
		public string BspLinkRefundDoc { get; set; }

		[DataMember]
		[DbBackendColumn(MaxLength = 50, Order = 91)]
		public string BspLinkAuthorizationDate { get; set; }

		[DataMember]
		[DbBackendColumn(MaxLength = 50, Order = 92)]
		public string BspLinkSettlementPeriod { get; set; }

		[DbBackendColumn("AccompaniedBy", Order = 93)]
		[JsonIgnore]
		public string AccompaniedByJson
		{
			get => AccompaniedBy.ObjectToJson(JsonHelper.CompactSerializerSettings);
			set => AccompaniedBy = JsonHelper.JsonToObject<CommandParserBase.PaxTypeCount>(value, JsonHelper.CompactSerializerSettings);
		}

		[DataMember]
		public CommandParserBase.PaxTypeCount AccompaniedBy { get; protected set; }

		/// <summary>For tttPricer only.</summary>
		[DataMember]
		[DbBackendColumn("MaxPenaltyPercents", Order = 94, IsNullable = true)]
		[Obsolete("Use ProhibitFarePenalty instead", true)]
		public decimal? MaxPenaltyPercents { get; set; }

		[DataMember]
		public ConfidentTicketDataEnum ConfidentData
		{
			// An unset value reads as None.
			get => _confidentData ?? ConfidentTicketDataEnum.None;
			set => _confidentData = value;
		}

		[DbBackendColumn("HemisphereCode", Order = 95, IsNullable = true, ConvertTo = typeof(byte))]
		[DataMember]
		public HemisphereCodeEnum? HemisphereCode { get; set; }

		[DbBackendColumn("JourneyCode", Order = 95, IsNullable = true, ConvertTo = typeof(byte))]
		[DataMember]
		public JourneyCodeEnum? JourneyCode { get; set; }

		[DataMember]
		[DbBackendColumn(Order = 96)]
		public string EndoAddition { get; set; }

		[DataMember]
		[DbBackendColumn(Order = 97)]
		public string EndoOverride { get; set; }

		public string TourCode
		{
			// An explicit tour code takes precedence. Assigning null falls back to _tourId.
			get => _tourCode ?? _tourId;
			set => _tourCode = value;
		}

		[DataMember]
		[DbBackendColumn("ForcedTourCode", Order = 98)]
		public string ForcedTourCode { get; set; }

		[DataMember]
		[DbBackendColumn(Order = 99)]
		public string TourCodeType { get; set; }

		/// <summary>
		/// ValidityDate and ValidityDateTimeUtc are separate columns. Only the UTC validity date
		/// and the calculation timestamp below carry indexes.
		/// </summary>
		[DataMember]
		[DbBackendColumn("VDate", Order = 100)]
		public DateTime? ValidityDate { get; set; }

		[DataMember]
		[DbBackendColumn("VDateUtc", Order = 101)]
		[DbIndex("_vdate", 1, false, false, null, null, null)]
		public DateTime? ValidityDateTimeUtc { get; set; }

		[DataMember]
		[DbBackendColumn("VCalcDate", Order = 102)]
		[DbIndex("_vcalcdate", 1, false, false, null, null, null)]
		public DateTime? ValidityCalculateUtc { get; set; }
		
		[DataMember]
		[DbBackendColumn("Notes", Order = 110)]
		public string Notes { get; set; }
	}
}
