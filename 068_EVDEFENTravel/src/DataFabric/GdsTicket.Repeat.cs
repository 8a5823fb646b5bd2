/*
 * Holds the stored columns of a ticket and turns them into richer in-memory values. Each persisted
 * property carries a column order and length. Lists, codes and nested objects are kept in the
 * database as comma-joined or JSON strings, and companion properties convert them to and from
 * arrays or objects. Some getters do work or change state when read: segment tattoos are looked up
 * in the database from the coupons, a pending fare brand is pushed onto the coupons, and the bank
 * rate is parsed once and cached. Setting the fare calculation can rewrite the Taxes list by
 * splitting a combined XT tax into its parts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Serilog;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric.Gds.CommandParserBase;

namespace EVDEFEN.Travel.DataFabric
{
    /// <summary>
    /// Represents a product of a GDS GdsServer
    /// </summary>
    public partial class GdsTicket : GdsPersistentObject, IDataContextToken, IProcessingItem, IGdsPricingModifiers
    {
        /// <summary>
        /// Mutates and returns the same list, so callers may assign the result back. The first XT
        /// entry is replaced by the taxes parsed from the fare calculation in XT's currency, but
        /// only if they add up exactly to XT's amount. For example, XT 30.00 parsed into 20.00 and
        /// 10.00 is replaced, while a parse totalling 25.00 leaves XT as it is. Parse failures are
        /// logged as warnings and the list comes back unchanged.
        /// </summary>
        private static List<GdsTax> ParseFareCalcToTaxes(List<GdsTax> taxes, string fareCalc)
        {
            // All returns true for an empty list, so an empty list is returned as is, the same as
            // a null list, a blank calculation or a list with no XT entry.
            if (taxes == null || string.IsNullOrWhiteSpace(fareCalc) || taxes.All(x => x.TaxCode != "XT"))
                return taxes;
            try
            {
                // If several XT entries exist, only the first one is considered.
                var xt = taxes.First(x => x.TaxCode == "XT");

                using var dc = new DataContext();
                var extraTaxes = FareCalcTaxParser.GetTaxes(dc, fareCalc, xt.Amount.Currency);
                // A null or empty parse result, or any difference between the sum and XT's amount,
                // leaves the list untouched, so the grand total of taxes never changes.
                if (extraTaxes is { Length: > 0 } && extraTaxes.Sum(x => x.Amount) == xt.Amount)
                {
                    // The parsed taxes are appended at the end of the list, not inserted where XT
                    // stood.
                    taxes.Remove(xt);
                    taxes.AddRange(extraTaxes);

                    Log.ForContext<GdsTicket>().Debug("ParseFareCalcToTaxes XT {Xt} unwrapped to {Taxes}", xt.ToString(),
                        string.Join(", ", extraTaxes.Select(x => x.ToString())));
                }
            }
            catch (Exception ex)
            {
                Log.ForContext<GdsTicket>().Warning(ex, "ParseFareCalcToTaxes fareCalc={FareCalc}", fareCalc);
            }

            return taxes;
        }

        /// <summary>
        /// Money amounts in this group are persisted as strings of at most 39 characters through
        /// the column conversion.
        /// </summary>
        [DataMember]
        [DbBackendColumn(ConvertTo = typeof(string), MaxLength = 39, Order = 15)]
        public MoneyValue AlternativeTotal { get; set; }
        [DataMember]
        [DbBackendColumn(ConvertTo = typeof(string), MaxLength = 39, Order = 15)]
        public MoneyValue ObFees { get; set; }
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
        [DbBackendColumn(MaxLength = 50, Order = 21)]
        public string PaxSurname { get; set; }

        [DataMember]
        [DbBackendColumn(MaxLength = 50, Order = 22)]
        public string PaxFirstname { get; set; }

        [DataMember]
        [JsonIgnore]
        public string PaxFirstnameCleared => GdsPassenger.ClearPrintName(PaxFirstname, out _);

        [DataMember]
        [DbBackendColumn("PaxTatoo", MaxLength = 50, Order = 23)]
        public string PaxTatoo { get; set; }

        /// <summary>
        /// The persisted, comma-joined form of SegTatoos; it is written only through the SegTatoos
        /// setter or by the getter's lookup.
        /// </summary>
        [DbBackendColumn("SegTatoo", Order = 24)]
        [JsonIgnore]
        public string SegTattoosString { get; protected set; }

        [DataMember]
        public string[] SegTatoos
        {
            get
            {
                // While the cached string is null, the tattoos are rebuilt from the coupons when
                // possible; once it is non-null, even empty, it is only split again.
                string[] ret;
                if (SegTattoosString == null)
                {
                    // The lookup needs loaded coupons and a PNR; without them nothing is cached
                    // and an empty array is returned, so a later read can still do the lookup.
                    if (_coupons != null && !string.IsNullOrEmpty(PNR))
                    {
                        var tat = new List<string>();
                        // Opens its own data context and runs one segment search per coupon, so
                        // the first read can cost several database queries.
                        using (var dc = new DataContext())
                        {
                            foreach (var coupon in Coupons)
                            {
                                var seg = GdsFlightSegment.Find(dc, PNR, coupon.DepartureCode, coupon.ArrivalCode, coupon.DepartureDateTime);
                                // Coupons with no matching segment by PNR, airports and departure
                                // time are skipped; if none match, an empty string is cached and
                                // no further lookup happens.
                                if (seg != null) tat.Add(seg.Tattoo);
                            }
                        }

                        // Sorting uses string order, not numeric order, so tattoos 2 and 10 are
                        // stored as "10,2".
                        SegTattoosString = string.Join(",", tat.OrderBy(n => n));
                        ret = tat.ToArray();
                    }
                    else
                        ret = string.IsNullOrWhiteSpace(SegTattoosString)
                            ? Array.Empty<string>()
                            : SegTattoosString.Split(StringExtender.CommaSplitter, StringSplitOptions.RemoveEmptyEntries).OrderBy(n => n).ToArray();
                }
                else
                    ret = string.IsNullOrWhiteSpace(SegTattoosString)
                        ? Array.Empty<string>()
                        : SegTattoosString.Split(StringExtender.CommaSplitter, StringSplitOptions.RemoveEmptyEntries).OrderBy(n => n).ToArray();
                return ret;
            }
            // A null or empty array stores null, which lets the getter rebuild the value from the
            // coupons; otherwise the values are sorted and joined, so {"3","1"} becomes "1,3".
            set => SegTattoosString = value is null or { Length: 0 }
                    ? null
                    : string.Join(",", value.OrderBy(n => n));
        }

        /// <summary>
        /// Pnr Record locator
        /// </summary>
        [DataMember]
        [DbBackendColumn(MaxLength = 6, Order = 30)]
        [DbIndex("_pnr")]
        public string PNR { get; set; }

        /// <summary>
        /// Validating Carrier Code
        /// </summary>
        [DataMember]
        [DbBackendColumn("Carrier", MaxLength = 2, Order = 31)]
        public string CarrierCode { get; set; }

        public Carrier GetCarrier(DataContext context)
        {
            // A blank carrier code returns null without a lookup.
            return string.IsNullOrWhiteSpace(CarrierCode) ? null : Carrier.GetCarrier(CarrierCode, context);
        }

        /// <summary>
        /// Provides asynchronous search of Carrier by CarrierCode for the Ticket
        /// </summary>
        /// <param name="context">DataContext instance</param>
        /// <param name="ct">Cancellation token</param>
        /// <returns>Carrier instance if found; otherwise null</returns>
        public Task<Carrier> GetCarrierAsync(DataContext context, CancellationToken ct)
        {
            // Mirrors GetCarrier; a blank code yields an already completed task holding null.
            return string.IsNullOrWhiteSpace(CarrierCode)
                ? Task.FromResult<Carrier>(null)
                : Carrier.GetCarrierAsync(CarrierCode, context, ct);
        }

        /// <summary>
        /// Validating Carrier Reference
        /// </summary>
        [DataMember]
        [DbBackendColumn("CarrierRef", MaxLength = 21, Order = 32)]
        public string CarrierRef { get; set; }

        /// <summary>
        /// Issuer Bsp code
        /// </summary>
        [DataMember]
        [DbBackendColumn("IATA", MaxLength = 22, Order = 33)]
        public string IATA { get; set; }

        /// <summary>
        /// Form of Payment
        ///     CC - Credit Card
        /// </summary>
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
        /// Without a card number the raw FOP text is shown. Otherwise the display is built as CC,
        /// card code, number, then /expiry, then /auth code. For example, code VI, number XXXX1234,
        /// expiry 1225 and auth A1 give "CC VIXXXX1234/1225/A1".
        /// </summary>
        public string FopDisplay
        {
            get
            {
                if (string.IsNullOrWhiteSpace(CreditCardNumber))
                    return FOP;

                var ret = new StringBuilder("CC ");
                ret.Append(CreditCardCode)
                   .Append(CreditCardNumber);
                // The auth code is appended only when an expiry date is present, so an auth code
                // without an expiry is not shown.
                if (!string.IsNullOrWhiteSpace(CreditCardExpireDate))
                {
                    ret.Append('/')
                       .Append(CreditCardExpireDate);
                    if (!string.IsNullOrWhiteSpace(CreditCardAuthCode))
                        ret.Append('/')
                           .Append(CreditCardAuthCode);
                }

                return ret.ToString();
            }
        }

        [DbBackendColumn(Order = 39)]
        public DateTime? PersonalDataDestroyed { get; set; }

        /// <summary>
        /// Ticket endorsement
        /// </summary>
        [DataMember]
        [DbBackendColumn("Endorsment", Order = 40)]
        public string Endorsment { get; set; }

        /// <summary>
        /// Fare calculation
        /// </summary>
        [DataMember]
        [DbBackendColumn("FareCalculation", Order = 41)]
        public string FareCalculation
        {
            get => _fareCalculation;
            // The XT unwrapping runs against the Taxes already set, so Taxes must be assigned
            // before FareCalculation for the split to happen. Setting null or the same value skips
            // it.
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

        /// <summary>
        /// Passenger telephone number
        /// </summary>
        [DataMember]
        [DbBackendColumn("Telephone", Order = 44)]
        public string Telephone { get; set; }

        [DataMember]
        [DbBackendColumn("TicketingCommand", Order = 45)]
        public string TicketingCommand { get; set; }

        /// <summary>
        /// The brand is kept per coupon; the private field only holds a value set before coupons
        /// existed.
        /// </summary>
        [JsonIgnore]
        public string FareBrand
        {
            get
            {
                var ret = _brandCode;
                if (Coupons != null)
                {
                    // Reading applies a pending brand to every coupon, marks it matched and clears
                    // it. With an empty coupon list the pending value is cleared and null is
                    // returned.
                    if (!string.IsNullOrWhiteSpace(_brandCode))
                    {
                        foreach (var coupon in Coupons)
                        {
                            coupon.BrandCode = _brandCode;
                            coupon.BrandCodeMatched = true;
                        }
                        _brandCode = null;
                    }

                    // Unmatched coupons count as null. Matched LIGHT and LIGHT give LIGHT, while
                    // LIGHT plus an unmatched coupon gives two distinct values and so null.
                    var arr = Coupons
                              .Select(x => x.BrandCodeMatched.GetValueOrDefault() ? x.BrandCode : null)
                              .Distinct()
                              .ToArray();
                    ret = arr.Length == 1 ? arr[0] : null;
                }

                return ret;
            }
            set
            {
                _brandCode = value;
                // When coupons exist the brand is applied at once. A null or blank value does not
                // clear the coupon brands and is effectively ignored while coupons exist.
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
            // The array is joined with commas for storage and split on OneLineSplitters when read
            // back. Splitting does not drop empty entries, so an empty string becomes an array
            // holding one empty string; null maps to null in both directions.
            get => AccountCodes == null
                       ? null
                       : string.Join(",", AccountCodes);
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
            // Same storage scheme as Accounts, applied to the corporate codes.
            get => CorporateCodes == null
                       ? null
                       : string.Join(",", CorporateCodes);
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

        [JsonIgnore]
        public decimal BankRate
        {
            get
            {
                // Zero marks the rate as not yet computed; this fast path avoids taking the lock
                // once a rate is cached.
                if (_rate != 0) 
                    return _rate;
                lock (_rateLock)
                {
                    // Rechecked inside the lock so concurrent first readers parse only once. After
                    // caching, later changes to BankExchangeRate do not change the result, and a
                    // parsed rate of zero is parsed again on every read.
                    if (_rate != 0)
                        return _rate;
                    // Defaults to 1.0, and a failed TryParse keeps that default.
                    _rate = 1.0m;
                    // Parsing uses US culture with currency style, so "1,234.50" becomes 1234.50
                    // and "0.9215" becomes 0.9215.
                    if (!string.IsNullOrWhiteSpace(BankExchangeRate)
                        && decimal.TryParse(BankExchangeRate, NumberStyles.Currency, CultureDomain.USACultureInfo, out var parsedRate))
                        _rate = parsedRate;
                    return _rate;
                }
            }
        }

        [DataMember]
        [DbBackendColumn("CommissionRate", MaxLength = 100, Order = 51)]
        public string CommissionRate { get; set; }

        /// <summary>
        /// Fabric Ticket is stored on (don't confuse with TicketFabric)
        /// </summary>
        [DbBackendColumn("FabricName", MaxLength = 10, Order = 55)]
        protected string KnownFabricName { get; set; }

        /// <summary>
        /// Ticket number of original ticket
        /// for refunded or void tickets
        /// </summary>
        [DbBackendColumn("OriginalTicket", MaxLength = 17, Order = 57)]
        [DataMember]
        public string OriginalTicketNo { get; set; }

        /// <summary>
        /// Issue date of original ticket
        /// for refunded or void tickets
        /// </summary>
        [DbBackendColumn("OriginalIssue", Order = 58)]
        [DataMember]
        public DateTime? OriginalIssueDate { get; set; }

        /// <summary>
        /// Issue city of original ticket
        /// for refunded or void tickets
        /// </summary>
        [DbBackendColumn("OriginalIssueCity", IsNullable = true, MaxLength = 3, Order = 59)]
        [DataMember]
        public string OriginalIssueCity { get; set; }

        /// <summary>
        /// Ticket number of ticket was exchanged
        /// </summary>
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
        /// <summary>
        /// A shorter form of FopDisplay for the original payment, without expiry or auth code.
        /// </summary>
        [DataMember]
        public string OriginalFopDisplay => string.IsNullOrWhiteSpace(OriginalCreditCardNumber)
                                       ? OriginalFop
                                       : "CC " + OriginalCreditCardCode + OriginalCreditCardNumber;

        /// <summary>
        /// Deprecated
        /// Use FareType instead
        /// </summary>
        [Obsolete("FareType is a bit mask now")]
        [DataMember]
        [DbBackendColumn("FareType", MaxLength = 150, ConvertTo = typeof(string), IsNullable = true, Order = 66)]
        public FareTypeEnum? OldFareType { get; set; }

        [DataMember]
        public FareTypeEnum? FareType
        {
            get
            {
                // Falls back to the legacy value only when the stored value is exactly Unknown; a
                // null stored value is returned as is. The legacy value, even null, is copied in
                // so later reads skip the check.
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
            // A null or empty array is stored as null. Embedding object type names lets derived
            // fare component types be restored on read.
            get => FareComponents?.Length > 0
                       ? JsonHelper.ObjectToJson(FareComponents, new JsonHelperSettings { TypeNameHandling = TypeNameHandling.Objects })
                       : null;
            set => FareComponents = JsonHelper.JsonToObject<GdsFareComponent[]>(value, new JsonHelperSettings { TypeNameHandling = TypeNameHandling.Objects });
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
            // Private, so the descriptor reaches the database only through this JSON column, using
            // compact settings.
            get => JsonHelper.ObjectToJson(ProhibitFarePenalty, JsonHelper.CompactSerializerSettings);
            set => ProhibitFarePenalty = JsonHelper.JsonToObject<ProhibitFarePenaltyDescriptor>(value, JsonHelper.CompactSerializerSettings);
        }

        public ProhibitFarePenaltyDescriptor ProhibitFarePenalty { get; set; }

        [DataMember]
        [DbBackendColumn("MinimalBaggage", Order = 71)]
        public int? MinimalBaggage { get; set; }

        [DataMember]
        [DbBackendColumn("PointOfIssue", Order = 72, FixedLength = true, MaxLength = 3, IsNullable = true, IsCaseSensitive = false)]
        public string PointOfIssue { get; set; }

        [DataMember]
        [DbBackendColumn("PointOfSale", Order = 72, FixedLength = true, MaxLength = 3, IsNullable = true, IsCaseSensitive = false)]
        public string PointOfSale { get; set; }

        [DbBackendColumn("DiscountCodes", Order = 73)]
        [JsonIgnore]
        public string DiscountCodesString
        {
            // An empty array is stored as null, and a blank stored string reads back as null
            // rather than an empty array.
            get => DiscountCodes is { Length: > 0 }
                       ? string.Join(",", DiscountCodes)
                       : null;
            set => DiscountCodes = string.IsNullOrWhiteSpace(value)
                       ? null
                       : value.SplitToArray();
        }

        [DataMember]
        public string[] DiscountCodes { get; set; }

        public bool ItModifier
        {
            // Reads false while nothing has been assigned.
            get => _itModifier.GetValueOrDefault();
            set => _itModifier = value;
        }

        [DbBackendColumn("Penalties", Order = 74)]
        [JsonIgnore]
        public string PenaltiesJson
        {
            // Unlike FareComponentsJson, this serializes whatever Penalties holds, including null,
            // and embeds type names for derived penalty types.
            get => JsonHelper.ObjectToJson(Penalties, new JsonHelperSettings { TypeNameHandling = TypeNameHandling.Objects });
            set => Penalties = JsonHelper.JsonToObject<GdsPenalty[]>(value, new JsonHelperSettings { TypeNameHandling = TypeNameHandling.Objects });
        }

        [DataMember]
        [DbBackendColumn("NoHistory", Order = 75)]
        public bool? NoHistory { get; set; }

        [DataMember]
        [DbBackendColumn("UseNdc", Order = 76)]
        public bool? UseNdc { get; set; }

        [DataMember]
        [DbBackendColumn(MaxLength = 20, Order = 77)]
        public string OpenPcc { get; set; }

        [DbBackendColumn("PccBan", Order = 78)]
        [JsonIgnore]
        protected string PccBanString { get; set; }

        public string[] PccBans
        {
            get
            {
                // Splits on commas and drops empty entries; a blank stored value gives an empty
                // array, never null.
                return string.IsNullOrWhiteSpace(PccBanString) 
                    ? Array.Empty<string>() 
                    : PccBanString!.Split(new[] {','}, StringSplitOptions.RemoveEmptyEntries);
            }
            set
            {
                // Blank entries and duplicates are dropped, so {"A1"," ","A1","B2"} is stored as
                // "A1,B2". Entries are not trimmed, and an all-blank array stores an empty string
                // that reads back as an empty array.
                PccBanString = value == null || value.Length == 0
                    ? null 
                    : string.Join(",", value.Where(x => !string.IsNullOrWhiteSpace(x)).Distinct());
            }
        }

        [DataMember]
        [DbBackendColumn("CanBeFinalized", DateTimeKindProcessing = DateTimeKindProcessingEnum.ToUtc, Order = 80)]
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
            // The passenger-type counts are persisted as compact JSON; the public setter is
            // protected, so outside code changes them only by loading this column.
            get => JsonHelper.ObjectToJson(AccompaniedBy, JsonHelper.CompactSerializerSettings);
            set => AccompaniedBy = JsonHelper.JsonToObject<PaxTypeCount>(value, JsonHelper.CompactSerializerSettings);
        }

        [DataMember]
        public PaxTypeCount AccompaniedBy { get; protected set; }

        /// <summary>
        /// Marked obsolete as an error, so any code that references it fails to compile, yet the
        /// column stays mapped.
        /// </summary>
        [DataMember]
        [Obsolete("Use ProhibitFarePenalty instead", true)]
        [DbBackendColumn("MaxPenaltyPercents", Order = 94, IsNullable = true)]
        public decimal? MaxPenaltyPercents { get; set; }

        [DataMember]
        public ConfidentTicketDataEnum ConfidentData
        {
            // Reads the enum's default value while nothing has been assigned.
            get => _confidentData.GetValueOrDefault();
            set => _confidentData = value;
        }

        [DataMember]
        [DbBackendColumn("HemisphereCode", Order = 95, IsNullable = true, ConvertTo = typeof(byte))]
        public HemisphereCodeEnum? HemisphereCode { get; set; }

        [DataMember]
        [DbBackendColumn("JourneyCode", Order = 95, IsNullable = true, ConvertTo = typeof(byte))]
        public JourneyCodeEnum? JourneyCode { get; set; }

        [DataMember]
        [DbBackendColumn(Order = 96)]
        public string EndoAddition { get; set; }

        [DataMember]
        [DbBackendColumn(Order = 97)]
        public string EndoOverride { get; set; }

        public string TourCode
        {
            // An explicit tour code wins; assigning null shows the tour id again.
            get => _tourCode ?? _tourId;
            set => _tourCode = value;
        }

        [DataMember]
        [DbBackendColumn("ForcedTourCode", Order = 98)]
        public string ForcedTourCode { get; set; }

        [DataMember]
        [DbBackendColumn(Order = 99)]
        public string TourCodeType { get; set; }

        [DataMember]
        [DbBackendColumn("VDate", Order = 100)]
        public DateTime? ValidityDate { get; set; }

        [DataMember]
        [DbBackendColumn("VDateUtc", Order = 101)]
        [DbIndex("_vdate")]
        public DateTime? ValidityDateTimeUtc { get; set; }

        [DataMember]
        [DbBackendColumn("VCalcDate", Order = 102)]
        [DbIndex("_vcalcdate")]
        public DateTime? ValidityCalculateUtc { get; set; }

        [DataMember]
        [DbBackendColumn("Notes", Order = 110)]
        public string Notes { get; set; }

        [DataMember]
        [DbBackendColumn("TaxExempts", Order = 103, IsNullable = true)]
        public string TaxExemptsString
        {
            // Only this string form carries the data contract attribute; TaxExempts travels
            // through it. An empty array becomes null, and the read side splits on commas without
            // empty entries.
            get => TaxExempts is { Length: > 0 }
                    ? string.Join(",", TaxExempts)
                    : null;
            set => TaxExempts = string.IsNullOrWhiteSpace(value)
                          ? null
                          : value.Split(',', StringSplitOptions.RemoveEmptyEntries);
        }

        public string[] TaxExempts { get; set; }
    }
}
