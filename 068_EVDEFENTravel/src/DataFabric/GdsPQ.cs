/*
 * Holds one stored price for a single passenger type: carrier, office, per-passenger money
 * amounts, taxes, penalties, fare components and the flight segment descriptors the price covers.
 * Most properties carry DbBackendColumn and DataMember attributes, and array or object values
 * reach their columns through string shadow properties (comma-joined pax indexes and corporate
 * codes, JSON for descriptors, penalties, taxes and fare components) whose setters rebuild the
 * typed values when a row is read. The money methods derive per-passenger or whole-group totals
 * from Total, AlternativeTotal, Markup and Tax, and call CurrencyRate.Convert only when a concrete
 * foreign currency is requested, which needs a DataContext. Display and DisplayHtml render the
 * same fields as text or as an HTML table under DisplayFlags. The Same, Has and SamePaxes family
 * compares this price with other prices, segments and passengers through the pax-type, pax-tattoo
 * and segment-hash comparers.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using BelbeRix;
using BelbeRix.Html;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;

namespace EVDEFEN.Travel.DataFabric
{
    /// <summary>
    /// Derived classes supply Tattoo; everything else here, including persistence columns, totals
    /// and comparisons, is shared by all of them.
    /// </summary>
    public abstract class GdsPQ : GdsPersistentObject, IGdsPriceResult, IGdsPricingModifiers
    {
        /// <summary>
        /// Display prints it under the Tattoo flag, but in one-line mode only when it is shorter
        /// than 7 characters, while DisplayHtml always prints it.
        /// </summary>
        public abstract string Tattoo { get; set; }

        /// <summary>
        /// Starts as an empty array, and the JSON setter falls back to empty, so callers can read
        /// Length without a null check.
        /// </summary>
        public FlightSegmentValuedDescriptor[] FlightSegmentValuedDescriptors { get; private set; } = Array.Empty<FlightSegmentValuedDescriptor>();

        public virtual string NdcReshopOfferId { get; set; } = null;

        /// <summary>
        /// Leaves every property at its initializer, so PaxIndexes, FlightSegmentValuedDescriptors
        /// and the like start empty rather than null.
        /// </summary>
        protected GdsPQ(bool editMode) : base(editMode) { }

        /// <summary>
        /// Always passes true to the base constructor. flightSegmentValuedDescriptors must not be
        /// null, because it is enumerated directly, while the other sequences may be null.
        /// </summary>
        protected GdsPQ(string carrierCode, bool inflictedCarrier,
            GdsEnum gds, string pcc, string signature, DateTime? created, DateTime? createdUtc,
            string paxType, IEnumerable<string> paxIndexes,
            IEnumerable<FlightSegmentValuedDescriptor> flightSegmentValuedDescriptors,
            MoneyValue baseFare, MoneyValue equivFare, MoneyValue tax, MoneyValue total, MoneyValue alternativeTotal, MoneyValue feeTotal, MoneyValue commissionValue, MoneyValue obFees,
            DateTime? lastTicketingDate, string lastTicketingNote, GdsPenalty[] penalties,
            string creationCommand, bool? cardDisabled, MoneyValue markup, string markupTicketDesignator,
            IEnumerable<GdsFareComponent> fareComponents, string fareCalculation,
            IEnumerable<string> corporateCodes, bool forceCorporateCodesUse,
            string tourCode, string tourCodeType, string forcedTourCode, bool itModifier
        ) : base(true)
        {
            // No parameter supplies the qualifier, so every price built here starts as Unknown
            // until a caller sets FareQualifier.
            this.FareQualifier = FareQualifierEnum.Unknown;
            this.CarrierCode = carrierCode;
            this.InflictedCarrier = inflictedCarrier;

            this.Gds = gds;
            this.PCC = pcc;
            this.Signature = signature;
            this.Created = created;
            this.CreatedUtc = createdUtc;
            this.PaxType = paxType;
            // A null sequence becomes an empty array, so PaxCount is 0 and every grand total
            // multiplies by zero.
            this.PaxIndexes = paxIndexes?.ToArray() ?? Array.Empty<string>();
            // Each descriptor is wrapped in a new FlightSegmentValuedDescriptor built from the
            // incoming one, so the caller's sequence is not kept.
            this.FlightSegmentValuedDescriptors = flightSegmentValuedDescriptors
                .Select(x => new FlightSegmentValuedDescriptor(x))
                .ToArray();
            this.BaseFare = baseFare;
            this.EquivFare = equivFare;
            this.Tax = tax;
            this.Total = total;
            this.AlternativeTotal = alternativeTotal;
            this.FeeTotal = feeTotal;
            this.CommissionValue = commissionValue;
            this.ObFees = obFees;
            this.LastTicketingDate = lastTicketingDate;
            this.LastTicketingNote = lastTicketingNote;
            this.Penalties = penalties;
            this.CreationCommand = creationCommand;
            this.CardDisabled = cardDisabled;
            this.Markup = markup;
            this.MarkupTicketDesignator = markupTicketDesignator;
            // A null sequence leaves FareComponents null, whereas loading through
            // FareComponentsJson yields an empty array for the same stored null.
            this.FareComponents = fareComponents?.Select(x => new GdsFareComponent(x)).ToArray() ?? null;
            this.FareCalculation = fareCalculation;
            // Null stays null here, and the Corporates column then stores null.
            this.CorporateCodes = corporateCodes?.ToArray();
            this.ForceCorporateCodesUse = forceCorporateCodesUse;
            // When tourCode is null the forced code is used for both properties; for example,
            // tourCode null and forcedTourCode "X1" give TourCode "X1" and ForcedTourCode "X1".
            this.TourCode = tourCode ?? forcedTourCode;
            this.TourCodeType = tourCodeType;
            this.ForcedTourCode = forcedTourCode;
            this.ItModifier = itModifier;
        }

        // Carriers and flight segment descriptors

        string carrierCode = null;

        /// <summary>
        /// The getter substitutes "--" for an unset carrier, so readers never see null. That
        /// two-character value fits the fixed-length column, and GetCarrier is then called with
        /// "--".
        /// </summary>
        [DataMember]
        [DbBackendColumn("Carrier", Order = 3, MaxLength = 2, FixedLength = true)]
        public string CarrierCode 
        {
            get => carrierCode ?? "--";
            [param: AllowNull] set => carrierCode = value;
        }

        [DataMember]
        [DbBackendColumn("InflictedCarier", Order = 4, Default = false)] // carrier flag for metacarriers or when carrier was overriden due to reservation with carrier consideration
        public bool InflictedCarrier { get; set; } // don't make it private set or missing from runtime setter

        /// <summary>
        /// Passes the property, so an unset carrier is looked up as "--".
        /// </summary>
        public Carrier GetCarrier(DataContext context)
        {
            return Carrier.GetCarrier(CarrierCode, context);
        }

        /// <summary>
        /// Stored as its name; rows without a value load as Unknown. GetTotal then takes the rate
        /// source from context.LastGdsName instead of this name.
        /// </summary>
        [DataMember]
        [DbBackendColumn("GDS", Order = 5, MaxLength = 15, ConvertTo = typeof(string), Default = "Unknown")]
        public GdsEnum Gds { get; set; }

        /// <summary>
        /// Together with Gds this is the key for GdsOfficeInfo, whose country code is passed to
        /// every currency conversion and is returned by GetOfficeAsync.
        /// </summary>
        [DataMember]
        [DbBackendColumn("PCC", Order = 5, MaxLength = 20)]
        public string PCC { get; set; }

        [DataMember]
        [DbBackendColumn("Signature", Order = 6, MaxLength = 50)]
        public string Signature { get; set; }

        /// <summary>
        /// Created is stored without kind conversion and is the date every CurrencyRate.Convert
        /// call here receives. Display adds CreatedUtc beside it only in a narrow case.
        /// </summary>
        [DataMember]
        [DbBackendColumn("Created", Order = 10, DateTimeKindProcessing = DateTimeKindProcessingEnum.Unspecified)]
        public DateTime? Created { get; set; }

        [DataMember]
        [DbBackendColumn("CreatedUtc", Order = 9)]
        public DateTime? CreatedUtc { get; set; }

        [DataMember]
        [DbBackendColumn(Order = 10)]
        public DateTime? Modified { get; set; }

        /// <summary>
        /// Stored as UTC and shown through ToSmartStringUtc by Display under the Ttl flag.
        /// </summary>
        [DataMember]
        [DbBackendColumn(Order = 11, DateTimeKindProcessing = DateTimeKindProcessingEnum.Utc)]
        public DateTime? LastTicketingDate { get; set; }

        [DataMember]
        [DbBackendColumn(Order = 12, MaxLength = 250)]
        public string LastTicketingNote { get; set; }

        [DataMember]
        [DbBackendColumn(Order = 13, DateTimeKindProcessing = DateTimeKindProcessingEnum.Unspecified)]
        public DateTime? NdcPriceGuaranteeUtc { get; set; }

        /// <summary>
        /// The column holds the indexes sorted and comma-joined, for example ["3","1","2"] becomes
        /// "1,2,3". The sort compares strings, so "10" sorts before "2". An empty list stores null,
        /// and reading null back gives an empty array, so the in-memory order is not preserved
        /// across a save and load.
        /// </summary>
        [DataMember]
        [DbBackendColumn("PaxTattoos", Order = 14)]
        protected string PaxIndexesString 
        {
            get => (PaxIndexes.Length == 0) ? null : string.Join(",", PaxIndexes.OrderBy(s => s));
            private set => PaxIndexes = value?.Split(',') ?? Array.Empty<string>();
        }

        string[] _paxIndexes = null;

        /// <summary>
        /// Never returns null: both a null backing field and a null assignment become an empty
        /// array, which PaxCount and every pax comparison rely on.
        /// </summary>
        public string[] PaxIndexes 
        {
            get => _paxIndexes ?? Array.Empty<string>(); 
            [param: AllowNull] set => _paxIndexes = value ?? Array.Empty<string>();
        }

        /// <summary>
        /// Built anew on each read from PaxType and the current indexes.
        /// </summary>
        public virtual GdsPricingPaxType PricingPaxType => new GdsPricingPaxType(PaxType, PaxIndexes);

        /// <summary>
        /// A single-entry array here; derived classes may override it to report several passenger
        /// types.
        /// </summary>
        public virtual GdsPricingPaxType[] Paxes => new GdsPricingPaxType[] { PricingPaxType };

        // RTW flightSet
        [DbBackendColumn("RoundTheWorld", Order = 73, Default = false)]
        [DataMember] // serializable for API
        public bool RoundTheWorld => FlightSegmentValuedDescriptors.Length > 0 && FlightSegmentValuedDescriptors.All(x => x.RoundTheWorld.GetValueOrDefault());

        /// <summary>
        /// Null CorporateCodes maps to a null column and back. The getter joins with commas, while
        /// the setter splits on StringExtender.OneLineSplitters.
        /// </summary>
        [DataMember]
        [DbBackendColumn("CorporateCodes", Order = 60, MaxLength = 200)]
        public string Corporates // not key any more, just comma-separated list
        {
            get => CorporateCodes == null ? null : string.Join(",", CorporateCodes); 
            set => CorporateCodes = value?.Split(StringExtender.OneLineSplitters);
        }

        /// <summary>
        /// May be null, which the constructor keeps when given no codes and Corporates reports as a
        /// null column.
        /// </summary>
        public string[] CorporateCodes { get; set; }

        [DbBackendColumn("CorporatesForce", Order = 61, Default = false)] 
        [DataMember]
        public bool ForceCorporateCodesUse { get; set; }

        [DbBackendColumn("TourCode", Order = 70, IsNullable = true)]
        [DataMember]
        public string TourCode { get; set; }

        [DbBackendColumn("TourCodeType", Order = 71, IsNullable = true)]
        [DataMember]
        public string TourCodeType { get; set; }

        [DbBackendColumn("ForcedTourCode", Order = 72, IsNullable = true)]
        [DataMember]
        public string ForcedTourCode { get; set; }

        [Obsolete]
        [DataMember]
        [DbBackendColumn(Order = 16, ConvertTo = typeof(string))]
        protected GdsPQSegmentInfoList SegInfos { get; set; }

        /// <summary>
        /// TypeNameHandling.Auto makes Newtonsoft write a type name wherever an element's runtime
        /// type differs from the declared one, so derived descriptor types survive the round trip.
        /// The getter serializes again on every read, and a null parse result becomes an empty
        /// array.
        /// </summary>
        [DataMember]
        [DbBackendColumn(Order = 16)]
        public string FlightSegmentValuedDescriptorJson
        {
            get => JsonHelper.ObjectToJson(FlightSegmentValuedDescriptors, new JsonHelperSettings { TypeNameHandling = TypeNameHandling.Auto });
            set => FlightSegmentValuedDescriptors = JsonHelper.JsonToObject<FlightSegmentValuedDescriptor[]>(value, new JsonHelperSettings { TypeNameHandling = TypeNameHandling.Auto }) ?? Array.Empty<FlightSegmentValuedDescriptor>();
        }

        /// <summary>
        /// Resolves each descriptor to a segment tattoo against the given segments and drops
        /// unresolved ones. It orders them by zero-padding to 8 characters, so numeric tattoos sort
        /// by value: "10" and "2" become "00000010" and "00000002", giving "2" then "10".
        /// </summary>
        public string[] SegmentTattoos(GdsFlightSegment[] flightSegments)
        {
            if (FlightSegmentValuedDescriptors.Length == 0) return Array.Empty<string>();
            return FlightSegmentValuedDescriptors.Select(si => si.GetTattoo(flightSegments)).Where(s => s != null).OfType<string>().OrderBy(n => n.PadLeft(8, '0')).ToArray();
        }

        /// <summary>
        /// Unlike SegmentTattoos, it keeps unresolved descriptors. Their null key sorts first and
        /// string.Join writes null as empty, so tattoos "3", null and "12" give ",3,12".
        /// </summary>
        public string SegmentTattoosString(GdsFlightSegment[] flightSegments)
        {
            if (FlightSegmentValuedDescriptors.Length == 0) return "";
            return string.Join(",", FlightSegmentValuedDescriptors.Select(d => d.GetTattoo(flightSegments)).OrderBy(n => n?.PadLeft(8, '0')));
        }

        // Money and fees

        [DataMember]
        [DbBackendColumn(Order = 17, ConvertTo = typeof(string))]
        public FareQualifierEnum FareQualifier { get; set; }

        [DataMember]
        [DbBackendColumn(Order = 18, MaxLength = 50)]
        public string FareQualifierCode { get; set; }

        /// <summary>
        /// Compared through PaxTypesComparer in every pax check below, and printed before the '*'
        /// and the count in displays.
        /// </summary>
        [DataMember]
        [DbBackendColumn(Order = 19, MaxLength = 5)]
        public string PaxType { get; set; }

        /// <summary>
        /// Obsolete with error set to true, so any reference to these four columns fails to
        /// compile. Penalties and PenaltiesJson carry the same data now.
        /// </summary>
        [Obsolete("Use Penalties property", true)]
        [DataMember]
        [DbBackendColumn(Order = 20, ConvertTo = typeof(string))]
        public Penalty ChangePenaltyBeforeDeparture { get; set; }

        [Obsolete("Use Penalties property", true)]
        [DataMember]
        [DbBackendColumn(Order = 21, ConvertTo = typeof(string))]
        public Penalty ChangePenaltyAfterDeparture { get; set; }

        [Obsolete("Use Penalties property", true)]
        [DataMember]
        [DbBackendColumn(Order = 22, ConvertTo = typeof(string))]
        public Penalty RefundPenaltyBeforeDeparture { get; set; }

        [Obsolete("Use Penalties property", true)]
        [DataMember]
        [DbBackendColumn(Order = 23, ConvertTo = typeof(string))]
        public Penalty RefundPenaltyAfterDeparture { get; set; }

        /// <summary>
        /// Unlike the descriptor and fare-component JSON setters, a null parse result is kept, so
        /// Penalties may be null and both display methods check for that.
        /// </summary>
        [DbBackendColumn(Order = 20)]
        public string PenaltiesJson
        {
            get => JsonHelper.ObjectToJson(Penalties, new JsonHelperSettings { TypeNameHandling = TypeNameHandling.Auto });
            set => Penalties = JsonHelper.JsonToObject<GdsPenalty[]>(value, new JsonHelperSettings { TypeNameHandling = TypeNameHandling.Auto });
	    }

        [DataMember]
        public GdsPenalty[] Penalties { get; set; }

        /// <summary>
        /// Three states: true prints " (robot)", false prints " (manual)", and null prints no
        /// suffix. The creator section appears when this is true or a Signature exists.
        /// </summary>
        [DataMember]
        [DbBackendColumn("CreatedByDaemon", Order = 25)]
        public bool? CreatedByDaemon { get; set; }

        [DataMember]
        [DbBackendColumn("CreationCommand", Order = 26)]
        public string CreationCommand { get; set; }

        [DataMember]
        [DbBackendColumn("BaseFare", Order = 30, ConvertTo = typeof(string))]
        public MoneyValue BaseFare { get; set; }
        
        [DataMember]
        [DbBackendColumn("EquivFare", Order = 31, ConvertTo = typeof(string))]
        public MoneyValue EquivFare { get; set; }
        
        /// <summary>
        /// Tax, Total and FeeTotal have private setters, so only the constructor or deserialization
        /// assigns them, while CommissionValue stays open to derived classes.
        /// </summary>
        [DataMember]
        [DbBackendColumn("Tax", Order = 32, ConvertTo = typeof(string))]
        public MoneyValue Tax { get; private set; } // free fare taxes source

        [DataMember]
        [DbBackendColumn("Total", Order = 33, ConvertTo = typeof(string))]
        public MoneyValue Total { get; private set; } // per pax

        /// <summary>
        /// Total with the markup removed, per passenger; for example, Total 500 with Markup 20
        /// gives 480. JsonIgnore keeps it out of Newtonsoft output.
        /// </summary>
        [JsonIgnore]
        public MoneyValue CleanTotal => this.Total - this.Markup; // per pax

        [DataMember]
        [DbBackendColumn("FeeTotal", Order = 34, ConvertTo = typeof(string))]
        public MoneyValue FeeTotal { get; private set; } // taxes + fees + carrier fees, per pax; null, if GDS displays total with taxes and fees

        [DataMember]
        [DbBackendColumn("CommissionValue", Order = 35, ConvertTo = typeof(string))]
        public MoneyValue CommissionValue { get; protected set; } // per pax

        /// <summary>
        /// Both displays show it only when it is non-null, not MoneyValue.Empty and not zero.
        /// </summary>
        [DbBackendColumn("OBFees", Order = 36, ConvertTo = typeof(string))]
        [DataMember]
        public MoneyValue ObFees { get; set; }

        [DataMember]
        [DbBackendColumn("Remark", Order = 40)]
        public string Remark { get; set; }

        [DataMember]
        [DbBackendColumn("GroupIndex", Order = 45, MaxLength = 20)]
        public string GroupIndex { get; set; }

        /// <summary>
        /// GetTotal, GrandTotal and CleanGrandTotal return this instead of Total when its currency
        /// equals the requested one or PreferAlternativeCurrency is passed.
        /// </summary>
        [DataMember]
        [DbBackendColumn("AltTotal", Order = 55, ConvertTo = typeof(string))]
        public MoneyValue AlternativeTotal { get; set; } // per pax

        [DataMember]
        [DbBackendColumn("CardDisabled", Order = 58, IsNullable = true)]
        public bool? CardDisabled { get; set; }

        /// <summary>
        /// A null parse result is kept, so Taxes may be null after a load.
        /// </summary>
        [DbBackendColumn(Order = 59)]
        public string TaxesJson
        {
            get => JsonHelper.ObjectToJson(Taxes, new JsonHelperSettings { TypeNameHandling = TypeNameHandling.Auto });
            set => Taxes = JsonHelper.JsonToObject<GdsTax[]>(value, new JsonHelperSettings { TypeNameHandling = TypeNameHandling.Auto });
        }

        [DataMember]
        public GdsTax[] Taxes { get; set; }

        [DataMember]
        [DbBackendColumn("MaxPenaltyPercents", Order = 60, IsNullable = true)]
        [Obsolete("Use ProhibitFarePenalty instead", true)]
        public decimal? MaxPenaltyPercents { get; set; }

        /// <summary>
        /// Subtracted by CleanTotal and CleanGrandTotal, and shown by both displays only when it is
        /// non-null, not Empty and non-zero, optionally followed by MarkupTicketDesignator.
        /// </summary>
        [DbBackendColumn("Markup", Order = 61, ConvertTo = typeof(string))]
        [DataMember]
        public MoneyValue Markup { get; set; }

        [DbBackendColumn("MarkupDesignator", Order = 62, ConvertTo = typeof(string))]
        [DataMember]
        public string MarkupTicketDesignator { get; set; }

        /// <summary>
        /// Not itself a column and not set by the constructor from a null sequence;
        /// FareComponentsJson is what is stored.
        /// </summary>
        [DataMember]
        public GdsFareComponent[] FareComponents { get; set; }

        /// <summary>
        /// Null and empty arrays both store a null column. Reading a null column back yields an
        /// empty array, so a null list returns from storage as empty.
        /// </summary>
        [DbBackendColumn("FareComponents", Order = 63, IsNullable = true)]
        public string FareComponentsJson
        {
            get => (FareComponents == null || FareComponents.Length == 0) ? null :
                JsonHelper.ObjectToJson(FareComponents, new JsonHelperSettings { TypeNameHandling = TypeNameHandling.Auto });
            set => FareComponents = JsonHelper.JsonToObject<GdsFareComponent[]>(value, new JsonHelperSettings { TypeNameHandling = TypeNameHandling.Auto }) ?? Array.Empty<GdsFareComponent>();
        }

        /// <summary>
        /// Update FareComponents data without really updating an entire GdsPQ record.
        /// We are doing it this way because TktPQ may be missing, and we don't want to create
        /// an empty record with a single FareComponents column for later update, since we don't fully
        /// understand the ways we are setting this PersistentObject's state. This method in theory allows
        /// us to update a single column without loading the record first. Or with all other values set as we
        /// want it. We can add some verification later.
        /// If using Daemon, we should not invoke the method from inside a Transaction.
        /// </summary>
        public Task<bool> SaveFareComponentsAsync(DataContext context, CancellationToken ct)
        {
            // The string is the DbBackendColumn name declared on FareComponentsJson, not a
            // property name, so the two must change together.
            return UpdateAsync(context, new[] { "FareComponents" }, ct);
        }

        [DataMember]
        [DbBackendColumn("FareCalculation", IsNullable = true, Order = 64)]
        public string FareCalculation { get; set; }
        
        /// <summary>
        /// A stored null reads as false, and any assignment writes true or false, so once the
        /// setter runs the column is no longer null.
        /// </summary>
        public bool ItModifier { get => _itModifier.GetValueOrDefault(); set => _itModifier = value; }

        /// <summary>
        /// The nullable field is what gets persisted and serialized, which lets older rows without
        /// the column load as null.
        /// </summary>
        [DataMember]
        [DbBackendColumn("ItModifier", IsNullable = true, Order = 65)]
        private bool? _itModifier;

        /// <summary>
        /// Joins fare bases with spaces, for example "Y1 Y2", only when every descriptor has a
        /// non-blank one; a single blank makes it null. With no descriptors All holds, so the
        /// result is an empty string rather than null.
        /// </summary>
        public string FareBasises
        {
            get
            {
                if (FlightSegmentValuedDescriptors.All(d => !string.IsNullOrWhiteSpace(d.FareBasis)))
                {
                    return string.Join(" ", FlightSegmentValuedDescriptors.Select(d => d.FareBasis));
                }
                return null;
            }
        }

        // Currency

        public const string PreferPrimaryCurrency = "!!!"; // use built-in Total.Currency or AlternativeTotal.Currency
        /// <summary>
        /// Both sentinels are compared by value with the currency argument of the total methods, so
        /// neither may equal a real currency code.
        /// </summary>
        public const string PreferAlternativeCurrency = "***"; // use built-in AlternativeTotal.Currency or Total.Currency if duplicate not set

        // calc Total if currency differs or return taxes, fees and commissions included total
        public MoneyValue GetTotal(DataContext context = null, string currency = PreferPrimaryCurrency)
        {
            // per pax; currency for -{AltFareTotalCurrency}A class, where available
            if (!string.IsNullOrWhiteSpace(currency) && currency != PreferPrimaryCurrency && this.AlternativeTotal != null &&
                (this.AlternativeTotal.Currency == currency || currency == PreferAlternativeCurrency))
                return AlternativeTotal; // Raw, non-negotiable total
            else if (currency != PreferPrimaryCurrency && currency != PreferAlternativeCurrency && Total?.Currency != null && Total.Currency != currency)
            {
                // Reached only for a concrete currency that differs from Total's and is not
                // AlternativeTotal's. For example, Total in EUR, AlternativeTotal in GBP and "USD"
                // requested converts here, while AlternativeTotal in USD would have been returned
                // unconverted by the first branch.
                if (context == null) throw new ArgumentNullException(nameof(context), "Supply DataContext to use currency parameter");
                // The country is null when no office matches Gds and PCC, and that null is passed
                // on to the conversion.
                var office = GdsOfficeInfo.GetOfficeInfo(context, this.Gds, this.PCC)?.GetCountryCode(context);
                // The rate uses Created as its date and this price's GDS name as its source,
                // falling back to context.LastGdsName only while Gds is Unknown.
                return CurrencyRate.Convert(context, Total, currency, office, Created, (Gds != GdsEnum.Unknown ? Gds.ToString() : context.LastGdsName));
            }
            else
                return Total; // default currency
        }

        // calc GrandTotal if currency differs or return taxes, fees and commissions included total or return negotiated total if currency matches building rules
        public MoneyValue GrandTotal(DataContext context = null, string currency = PreferPrimaryCurrency, string currencyRateSource = null)
        {
            // Null is treated as the primary sentinel, so a null currency returns the plain Total
            // times PaxCount.
            if (currency == null) currency = PreferPrimaryCurrency;

            // The alternative total needs no conversion; for example, AlternativeTotal 90 USD with
            // "***" and 2 passengers gives 180 USD.
            if (!string.IsNullOrWhiteSpace(currency) && currency != PreferPrimaryCurrency && this.AlternativeTotal != null && 
                (this.AlternativeTotal.Currency == currency || currency == PreferAlternativeCurrency))
                return AlternativeTotal * PaxCount; // Raw, non-negotiable grand total
            else if (currency != PreferPrimaryCurrency && currency != PreferAlternativeCurrency && Total?.Currency != null && Total.Currency != currency)
            {
                if (context == null) throw new ArgumentNullException(nameof(context), "Supply DataContext to use currency parameter");
                var office = GdsOfficeInfo.GetOfficeInfo(context, this.Gds, this.PCC)?.GetCountryCode(context);
                // Multiplies before converting. Unlike GetTotal, the source defaults to
                // context.LastGdsName even when Gds is known, unless currencyRateSource is given.
                return CurrencyRate.Convert(context, Total * PaxCount, currency, office, Created, currencyRateSource ?? context.LastGdsName);
            }
            else
                return Total * PaxCount; // default currency
        }

        /// <summary>
        /// Removes markup before multiplying by PaxCount; for example, Total 500 EUR, Markup 20 EUR
        /// and 2 passengers give 960 EUR.
        /// </summary>
        public MoneyValue CleanGrandTotal(DataContext context = null, string currency = PreferPrimaryCurrency, string currencyRateSource = null)
        {
            if (currency == null) currency = PreferPrimaryCurrency;

            // Subtracts Markup as stored, without converting it, from the alternative total.
            if (!string.IsNullOrWhiteSpace(currency) && currency != PreferPrimaryCurrency && this.AlternativeTotal != null &&
                (this.AlternativeTotal.Currency == currency || currency == PreferAlternativeCurrency))
                return (AlternativeTotal - Markup) * PaxCount; // minus markup for Verteil, Totalprice for NDC won't be negative
            else if (currency != PreferPrimaryCurrency && currency != PreferAlternativeCurrency && Total?.Currency != null && Total.Currency != currency)
            {
                if (context == null) throw new ArgumentNullException(nameof(context), "Supply DataContext to use currency parameter");
                var office = GdsOfficeInfo.GetOfficeInfo(context, this.Gds, this.PCC)?.GetCountryCode(context);
                // Total and Markup are converted separately with the same office, date and source
                // before subtracting; a null Markup stays null instead of being converted.
                var total = CurrencyRate.Convert(context, Total, currency, office, Created, currencyRateSource ?? context.LastGdsName);
                var markup = Markup == null ? null : CurrencyRate.Convert(context, Markup, currency, office, Created, currencyRateSource ?? context.LastGdsName);

                return (total - markup) * PaxCount;
            }
            else
                return (Total - Markup) * PaxCount; // minus markup
        }

        public MoneyValue TaxGrandTotal(DataContext context = null, string currency = PreferPrimaryCurrency)
        {
            // Conversion is decided by Total's currency, not Tax's, so Tax is assumed to share
            // Total's currency. A null currency and PreferAlternativeCurrency both return the
            // unconverted tax total.
            if (currency == null) currency = PreferPrimaryCurrency;
            // For example, Tax 50 EUR, Total in EUR, "USD" requested and 2 passengers converts 100
            // EUR to USD, always with context.LastGdsName as the rate source.
            if (currency != PreferPrimaryCurrency && currency != PreferAlternativeCurrency && Tax?.Currency != null && Total?.Currency != currency)
            {
                if (context == null) throw new ArgumentNullException(nameof(context), "Supply DataContext to use currency parameter");
                var office = GdsOfficeInfo.GetOfficeInfo(context, this.Gds, this.PCC)?.GetCountryCode(context);
                return CurrencyRate.Convert(context, Tax * PaxCount, currency, office, Created, context.LastGdsName);
            }
            else
                return Tax * PaxCount;
        }

        /// <summary>
        /// Counts pax indexes, so a price stored without indexes reports 0 passengers. Grand
        /// totals, SamePaxes and the PAX display all use this value.
        /// </summary>
        public virtual int PaxCount => PaxIndexes.Length;

        /// <summary>
        /// The low bits select sections, the bits from 0x4000000 up select modes and extra
        /// sections, and the named combinations are unions of those bits. HasFlag with a
        /// combination is true only when all of its bits are set.
        /// </summary>
        [Flags]
        public enum DisplayFlags : int
        {
            // multiline
            Date = 0x1,
            Pax = 0x2,
            Segments = 0x4,
            Farebasis = 0x8,

            // inline
            Carrier = 0x10,
            MoneyDetails = 0x20,
            Total = 0x40,

            Tattoo = 0x80,
            PCC = 0x100,

            Remark = 0x200,
            Creator = 0x400,
            Command = 0x800,
            Penalties = 0x1000,

            Ttl = 0x2000,

            /// <summary>
            /// Equals 0x10003FFF: every section bit from Date through Ttl plus Status, but not
            /// Brand, ProblemBaggage, OneLine, NoCaptions or Debug. Status may be named before its
            /// declaration because enum members can refer to later ones.
            /// </summary>
            All = Date | Pax | Segments | Farebasis | Carrier | MoneyDetails | Total | Tattoo | PCC | Remark | Creator | Command | Penalties | Ttl | Status,

            Brand = 0x4000000,
            ProblemBaggage = 0x8000000,
            Status = 0x10000000,

            OneLine = 0x20000000,
            NoCaptions = 0x40000000,
            /// <summary>
            /// The unchecked cast puts the flag in the sign bit, giving int.MinValue.
            /// </summary>
            Debug = unchecked((int)0x80000000),

            /// <summary>
            /// Has no Total bit, but MoneyDetails alone still makes Display print the grand total.
            /// </summary>
            Brief = Date | Pax | MoneyDetails | Tattoo | PCC | Creator | Command | Ttl | Status,
            /// <summary>
            /// Display treats Brand and ProblemBaggage like Segments, so this combination prints
            /// the segment list even though the Segments bit is also present.
            /// </summary>
            Problem = Date | Pax | Segments | PCC | Brand | ProblemBaggage,
            Pricing = Date | Pax | MoneyDetails | PCC,
            ShortStatus = Date | Tattoo | PCC | Status,
            // the name below is used by a caller in this tree
            Baggage = ProblemBaggage,
            // the names below are used by callers in this tree
            Default = 0,
            DebugLog = 16384,
            ShowSSR = 32768,
            ShowPricingRules = 65536,
            ShowIdentifiers = 131072,
            Owner = 262144,
            ParentChild = 524288,
            Prefix = 1048576,
            PadSegments = 2097152,
            HideNotApplied = 4194304,
            ShowCommands = 8388608,
            CommandToBrand = 16777216,
            Tag = 33554432,
            // no code in this tree reads the flags below: they have no effect here
            LastTicketingDate = 0,
            IataReference = 0,
            FromTotal = 0,
            ToTotal = 0,
            AlternativeCurrencyTotal = 0,
            // used by 026 EVDEFEN.Travel.Travelport (the Galileo, Apollo and Worldspan cryptic functions)
            ShortFlightProperties = Segments | Farebasis | Carrier,
            ActualPaxSegmentValues = Pax | Segments | MoneyDetails | Total,
            // used by 026 EVDEFEN.Travel.Travelport (the uAPI functions); Display does not read them
            ClassOfService = 0x4000,
            ShowAlternativeTotal = 0x8000,
        }

        /// <summary>
        /// Each section starts through firstParam. In multi-line mode a section goes on a new line
        /// indented by tabs; in one-line mode sections are joined by inlineSeparator and the tabs
        /// appear once at the start. For example, Tattoo|PCC|OneLine|NoCaptions with tabs 1, Tattoo
        /// "12" and PCC "ABC" gives "\t#12 ABC".
        /// </summary>
        public virtual string Display(DisplayFlags options, int tabs = 0, string inlineSeparator = " ")
        {
            bool multiLine = !((options & DisplayFlags.OneLine) == DisplayFlags.OneLine);
            bool hasCaptions = !((options & DisplayFlags.NoCaptions) == DisplayFlags.NoCaptions);

            var sb = new StringBuilder();
            // Only one-line output with indentation uses it. The closure clears it after the first
            // section, so later sections get the separator instead of tabs.
            bool firstTabs = !multiLine && tabs > 0;
            // A new line is added only once something has been written, so multi-line output never
            // starts with a blank line.
            Action firstParam = () =>
            {
                if (multiLine)
                {
                    if (sb.Length > 0)
                        sb.AppendLine();
                    if (tabs > 0) sb.Append(new string('\t', tabs));
                }
                else
                {
                    if (firstTabs)
                    {
                        sb.Append(new string('\t', tabs));
                        firstTabs = false;
                    }
                    else if (sb.Length > 0)
                        sb.Append(inlineSeparator);
                }
            };
            
            if (options.HasFlag(DisplayFlags.Tattoo) && !string.IsNullOrWhiteSpace(Tattoo))
            {
                // A tattoo of 7 or more characters is hidden only in one-line mode; multi-line
                // output always shows it.
                if (multiLine || Tattoo.Length < 7) // hide tattoo in technical PQ
                {
                    firstParam();
                    if (hasCaptions) sb.Append("#: "); else sb.Append("#");
                    sb.Append(Tattoo);
                }
            }

            if (options.HasFlag(DisplayFlags.PCC))
            {
                firstParam();
                if (hasCaptions) sb.Append("PCC: ");
                sb.Append(PCC);
            }

            if (options.HasFlag(DisplayFlags.Date))
            {
                firstParam();
                if (hasCaptions) sb.Append("Pricing date: ");
                if (Created.HasValue) sb.Append(Created.Value.ToSmartString());
                if (CreatedUtc.HasValue)
                {
                    if (Created.HasValue)
                    {
                        // CreatedUtc is added in parentheses only when its time is exactly
                        // midnight and its value differs from Created; DateTime equality compares
                        // ticks and ignores Kind. Without Created, CreatedUtc is printed alone.
                        if (CreatedUtc.Value.TimeOfDay == TimeSpan.Zero && CreatedUtc.Value != Created.Value)
                            sb.Append(" (").Append(CreatedUtc.Value.ToSmartStringUtc()).Append(')');
                    }
                    else
                        sb.Append(CreatedUtc.Value.ToSmartStringUtc());
                }
            }
            
            // A false CreatedByDaemon with no Signature prints nothing. With a signature it prints
            // the signature followed by " (manual)".
            if (options.HasFlag(DisplayFlags.Creator) && (CreatedByDaemon == true || Signature != null))
            {
                firstParam();
                if (hasCaptions)
                {
                    sb.Append("Creator sign: ");
                }
                if (Signature != null) sb.Append(Signature);
                if (CreatedByDaemon.HasValue)
                {
                    sb.Append(CreatedByDaemon.Value ? " (robot)" : " (manual)");
                }
            }

            if (options.HasFlag(DisplayFlags.Carrier))
            {
                firstParam();
                if (hasCaptions) sb.Append("Carrier: ");
                sb.Append(CarrierCode);
                if (InflictedCarrier)
                {
                    sb.Append("(inflicted)");
                }
            }

            if (options.HasFlag(DisplayFlags.Pax))
            {
                firstParam();
                if (hasCaptions) sb.Append("PAX: ");
                sb.Append(PaxType);
                sb.Append('*');
                sb.Append(PaxCount.ToString());
                // Indexes are listed when Debug is set or any index is shorter than 7 characters;
                // a null index compares as false, so it does not trigger the list.
                if (PaxIndexes.Length > 0 && (options.HasFlag(DisplayFlags.Debug) || PaxIndexes.Any(x => x?.Length < 7)))
                {
                    sb.Append('(').Append(string.Join(", ", PaxIndexes)).Append(')');
                }
            }

            // Brand and ProblemBaggage also open this section. Because of the else-if, the
            // Farebasis section runs only when this one does not, including when Segments is set
            // but there are no descriptors, which prints the Farebasis caption with nothing under
            // it.
            if ((options.HasFlag(DisplayFlags.Segments) || options.HasFlag(DisplayFlags.ProblemBaggage) || options.HasFlag(DisplayFlags.Brand)) && FlightSegmentValuedDescriptors.Length > 0)
            {
                firstParam();
                if (hasCaptions)
                {
                    sb.Append("Segments: ");
                    if (multiLine) sb.AppendLine();
                }
                foreach (var d in FlightSegmentValuedDescriptors)
                {
                    if (multiLine)
                    {
                        // Descriptor text may span several lines. It is split, empty lines are
                        // dropped, and every line is indented one tab deeper than the section.
                        var a = d.ToString(true, true, Gds, options.HasFlag(DisplayFlags.ProblemBaggage)).Split(StringExtender.MultiLineSplitters, StringSplitOptions.RemoveEmptyEntries);
                        foreach (var x in a)
                            sb.Append(new string('\t', tabs + 1)).AppendLine(x);
                    }
                    else
                    {
                        // Every descriptor, the last included, is followed by the separator.
                        sb.Append(d.ToString(true, true, Gds, options.HasFlag(DisplayFlags.ProblemBaggage)));
                        sb.Append(inlineSeparator);
                    }
                }
            }
            else if (options.HasFlag(DisplayFlags.Farebasis))
            {
                firstParam();
                if (hasCaptions) sb.Append("Farebasis: ");
                if (multiLine) sb.AppendLine();
                foreach (var d in FlightSegmentValuedDescriptors)
                {
                    if (multiLine) sb.Append(new string('\t', tabs + 1));
                    sb.Append(d.FareBasis);
                    if (multiLine) sb.AppendLine();
                    else sb.Append(inlineSeparator);
                }
            }

            // The money block calls firstParam three times. In multi-line mode this gives lines
            // for base and equiv, optional markup, taxes, optional OB fees, then total and an
            // optional alternative total.
            if (options.HasFlag(DisplayFlags.MoneyDetails))
            {
                firstParam();
                if (hasCaptions) sb.Append("Base:  ");
                sb.Append(BaseFare?.ToMoneyString());
                if (EquivFare != null && EquivFare != MoneyValue.Empty)
                {
                    if (multiLine)
                    {
                        sb.AppendLine();
                        if (tabs > 0) sb.Append(new string('\t', tabs));
                    }
                    else sb.Append(inlineSeparator);
                    if (hasCaptions) sb.Append("Equiv: ");
                    sb.Append(EquivFare?.ToMoneyString());
                }
                firstParam();
                if (Markup != null && Markup != MoneyValue.Empty && !Markup.IsZero)
                {
                    if (hasCaptions) sb.Append("whereas markup: ");
                    sb.Append(Markup.ToMoneyString());
                    if (!string.IsNullOrWhiteSpace(MarkupTicketDesignator)) sb.Append(" / ").Append(MarkupTicketDesignator);
                    if (multiLine)
                    {
                        sb.AppendLine();
                        if (tabs > 0) sb.Append(new string('\t', tabs));
                    }
                    else sb.Append(inlineSeparator);
                }
                if (hasCaptions) sb.Append("Taxes: ");
                sb.Append(Tax?.ToMoneyString());
                firstParam();
                if (ObFees != null && ObFees != MoneyValue.Empty && !ObFees.IsZero)
                {
                    if (hasCaptions) sb.Append("OB Fees: ");
                    sb.Append(ObFees.ToMoneyString());
                    if (multiLine)
                    {
                        sb.AppendLine();
                        if (tabs > 0) sb.Append(new string('\t', tabs));
                    }
                    else sb.Append(inlineSeparator);
                }
                if (hasCaptions)
                {
                    sb.Append("Total (per 1 PAX): ");
                    // Twelve spaces lengthen the 19-character "Total (per 1 PAX): " label to the
                    // 31 characters of "Alternative Total (per 1 PAX): ", so both amounts start in
                    // the same column.
                    if (AlternativeTotal != null) sb.Append("            ");
                }
                sb.Append(Total?.ToMoneyString());
                if (AlternativeTotal != null)
                {
                    if (multiLine)
                    {
                        sb.AppendLine();
                        if (tabs > 0) sb.Append(new string('\t', tabs));
                    }
                    else sb.Append(inlineSeparator);
                    if (hasCaptions) sb.Append("Alternative Total (per 1 PAX): ");
                    sb.Append(AlternativeTotal.ToMoneyString());
                }
            }

            if (options.HasFlag(DisplayFlags.Total) || options.HasFlag(DisplayFlags.MoneyDetails))
            {
                firstParam();
                if (hasCaptions)
                {
                    sb.Append("Grand total: ");
                    if (options.HasFlag(DisplayFlags.MoneyDetails))
                    {
                        // "Grand total: " is 13 characters, so 6 spaces align it with the
                        // 19-character total label, plus 12 more when the alternative total line
                        // is present.
                        sb.Append("      ");
                        if (AlternativeTotal != null) sb.Append("            ");
                    }
                }
                // Called with no context and the primary sentinel, so it neither converts nor
                // throws and prints Total times PaxCount.
                sb.Append(GrandTotal().ToMoneyString());
            }

            if (options.HasFlag(DisplayFlags.Remark) && !string.IsNullOrWhiteSpace(Remark))
            {
                firstParam();
                if (hasCaptions)
                {
                    sb.Append("Remark: ");
                }
                sb.Append(Remark);
            }

            if (options.HasFlag(DisplayFlags.Command) && !string.IsNullOrWhiteSpace(CreationCommand))
            {
                firstParam();
                if (hasCaptions)
                {
                    sb.Append("Creation command: ");
                }
                sb.Append(CreationCommand);
            }

            // Penalties appear only in multi-line output. Change and Refund penalties get titled
            // groups, and everything else is listed after them, each part ordered by
            // PenaltyOrderHelper weight.
            if (multiLine && options.HasFlag(DisplayFlags.Penalties) && Penalties != null && Penalties.Length > 0)
            {
                GdsPenalty[] pt = Penalties.Where(x => x.PenaltyCategory == PenaltyCategoryEnum.Change).OrderBy(x => PenaltyOrderHelper.OrderWeight(x.PenaltyCategory, x.PenaltyCondition)).ToArray();
                GdsPenalty[] px = Penalties.Where(x => x.PenaltyCategory == PenaltyCategoryEnum.Refund).OrderBy(x => PenaltyOrderHelper.OrderWeight(x.PenaltyCategory, x.PenaltyCondition)).ToArray();
                // Except also removes duplicates among the remaining penalties, because it yields
                // distinct elements.
                GdsPenalty[] rt = Penalties.Except(pt).Except(px).OrderBy(x => PenaltyOrderHelper.OrderWeight(x.PenaltyCategory, x.PenaltyCondition)).ToArray();

                // An empty group prints nothing. A single penalty goes on the title line, while
                // several go on the following lines, each prefixed with "- " and indented one tab
                // deeper.
                Action<string, GdsPenalty[]> add = (title, group) =>
                {
                    if (group.Length == 0) return;
                    sb.AppendLine();
                    if (tabs > 0) sb.Append(new string('\t', tabs));
                    sb.Append(title);
                    if (group.Length > 1)
                    {
                        foreach (var g in group)
                        {
                            sb.AppendLine();
                            if (tabs > 0) sb.Append(new string('\t', tabs + 1));
                            sb.AppendFormat("- {0} {1}", g.DisplayPenaltyValue(), g.DisplayPenaltyCondition());
                        }
                    }
                    else
                    {
                        sb.AppendFormat(" {0} {1}", group[0].DisplayPenaltyValue(), group[0].DisplayPenaltyCondition());
                    }
                };

                add("Change", pt);
                add("Refund", px);
                if (rt.Length > 0)
                {
                    foreach (var x in rt.OrderBy(x => PenaltyOrderHelper.OrderWeight(x.PenaltyCategory, x.PenaltyCondition)))
                    {
                        sb.AppendLine();
                        if (tabs > 0) sb.Append(new string('\t', tabs));
                        // Penalties outside Change and Refund are printed through their own
                        // ToString, one per line.
                        sb.Append(x);
                    }
                }
            }

            if (options.HasFlag(DisplayFlags.Ttl) && LastTicketingDate.HasValue)
            {
                firstParam();
                if (hasCaptions)
                {
                    sb.Append("Last ticketing date: ");
                }
                sb.Append(LastTicketingDate.Value.ToSmartStringUtc());
            }

            return sb.ToString();
        }

        /// <summary>
        /// Builds one two-cell table row per section. Unlike Display, it prints Tattoo regardless
        /// of length or emptiness, takes the PCC label from GdsSession.PccName, ignores Brand,
        /// lists penalties unsorted in full-width rows, and has no one-line or caption modes.
        /// </summary>
        public virtual string DisplayHtml(DisplayFlags options)
        {
            StringBuilder sb = new StringBuilder();

            sb.HtmlTableBegin();
            if (options.HasFlag(DisplayFlags.Tattoo))
            {
                sb.HtmlRowBegin().HtmlRowCell("#:", 1).HtmlRowCell(Tattoo, 1).HtmlRowEnd();
            }

            if (options.HasFlag(DisplayFlags.PCC))
            {
                sb.HtmlRowBegin().HtmlRowCell(GdsSession.PccName(Gds) + ":", 1).HtmlRowCell(PCC, 1).HtmlRowEnd();
            }

            if (options.HasFlag(DisplayFlags.Date))
            {
                sb.HtmlRowBegin().HtmlRowCell("Pricing date:", 1);
                string created = Created.HasValue ? Created.Value.ToSmartString() : "";
                if (CreatedUtc.HasValue)
                {
                    if (created.Length > 0)
                    {
                        if (CreatedUtc.Value.TimeOfDay == TimeSpan.Zero && CreatedUtc.Value != Created.Value)
                            created += " (" + CreatedUtc.Value.ToSmartStringUtc() + ")";
                    }
                    else
                    {
                        created = CreatedUtc.Value.ToSmartStringUtc();
                    }
                }
                sb.HtmlRowCell(created, 1);
                sb.HtmlRowEnd();
            }

            if (options.HasFlag(DisplayFlags.Creator) && (CreatedByDaemon == true || Signature != null))
            {
                sb.HtmlRowBegin().HtmlRowCell("Creator sign:", 1).HtmlRowCellBegin(1);
                if (Signature != null) sb.Append(Signature);
                if (CreatedByDaemon.HasValue)
                {
                    sb.Append(CreatedByDaemon.Value ? " (robot)" : " (manual)");
                }
                sb.HtmlRowCellEnd().HtmlRowEnd();
            }

            if (options.HasFlag(DisplayFlags.Carrier))
            {
                sb.HtmlRowBegin().HtmlRowCell("Carrier:", 1).HtmlRowCellBegin(1);
                sb.Append(CarrierCode);
                if (InflictedCarrier)
                {
                    sb.Append("(inflicted)");
                }
                sb.HtmlRowCellEnd().HtmlRowEnd();
            }

            if (options.HasFlag(DisplayFlags.Pax))
            {
                sb.HtmlRowBegin().HtmlRowCell("PAX:", 1).HtmlRowCellBegin(1);
                sb.Append(PaxType);
                sb.Append('*');
                sb.Append(PaxCount.ToString());
                // Unlike Display, no Debug override exists here: indexes are listed only when some
                // index is shorter than 7 characters.
                if (PaxIndexes.Length > 0 && PaxIndexes.Any(x => x.Length < 7))
                {
                    sb.AppendFormat("({0})", string.Join(", ", PaxIndexes));
                }
                sb.HtmlRowCellEnd().HtmlRowEnd(); ;
            }

            if ((options.HasFlag(DisplayFlags.Segments) || options.HasFlag(DisplayFlags.ProblemBaggage)) && FlightSegmentValuedDescriptors.Length > 0)
            {
                sb.HtmlRowBegin().HtmlRowCell("Segments:", 1).HtmlRowCellBegin(1);
                // The Farebasis flag goes into the segment table, so fare bases appear inside it
                // and the separate Farebasis row is skipped.
                sb.Append(FlightSegmentDescriptorHelper.ToHtmlTable(FlightSegmentValuedDescriptors, true, Gds, options.HasFlag(DisplayFlags.ProblemBaggage), false, options.HasFlag(DisplayFlags.Farebasis)));
                sb.HtmlRowCellEnd().HtmlRowEnd();
            }
            else if (options.HasFlag(DisplayFlags.Farebasis))
            {
                sb.HtmlRowBegin().HtmlRowCell("Farebasis:", 1).HtmlRowCellBegin(1);
                foreach (var d in FlightSegmentValuedDescriptors)
                {
                    sb.Append(d.FareBasis);  
                    sb.AppendLine("<br/>");
                }
                sb.HtmlRowCellEnd().HtmlRowEnd();
            }

            if (options.HasFlag(DisplayFlags.MoneyDetails))
            {
                sb.HtmlRowBegin().HtmlRowCell("Base:", 1).HtmlRowCell(BaseFare?.ToMoneyString(), 1).HtmlRowEnd();
                if (EquivFare != null && EquivFare != MoneyValue.Empty)
                {
                    sb.HtmlRowBegin().HtmlRowCell("Equiv:", 1).HtmlRowCell(EquivFare.ToMoneyString(), 1).HtmlRowEnd();
                }
                if (Markup != null && Markup != MoneyValue.Empty && !Markup.IsZero)
                {
                    sb.HtmlRowBegin().HtmlRowCell("whereas markup:", 1).HtmlRowCellBegin(1).SpanGreyStart().Append(Markup.ToMoneyString());
                    if (!string.IsNullOrWhiteSpace(MarkupTicketDesignator)) sb.Append(" / ").Append(MarkupTicketDesignator);
                    sb.SpanEnd().HtmlRowCellEnd().HtmlRowEnd();
                }
                sb.HtmlRowBegin().HtmlRowCell("Taxes:", 1).HtmlRowCell(Tax?.ToMoneyString(), 1).HtmlRowEnd();
                if (ObFees != null && ObFees != MoneyValue.Empty && !ObFees.IsZero)
                {
                    sb.HtmlRowBegin().HtmlRowCell("OB Fees:", 1).HtmlRowCell(ObFees.ToMoneyString(), 1).HtmlRowEnd();
                }
                sb.HtmlRowBegin().HtmlRowCell("Total (per 1 PAX):", 1).HtmlRowCell(Total?.ToMoneyString(), 1).HtmlRowEnd();
                if (AlternativeTotal != null)
                {
                    sb.HtmlRowBegin().HtmlRowCell("Alternative Total (per 1 PAX):", 1).HtmlRowCell(AlternativeTotal?.ToMoneyString(), 1).HtmlRowEnd();
                }
            }

            if (options.HasFlag(DisplayFlags.Total) || options.HasFlag(DisplayFlags.MoneyDetails))
            {
                // Like Display, this uses GrandTotal with no context, so the amount is always in
                // the primary currency.
                sb.HtmlRowBegin().HtmlRowCell("Grand total:", 1).HtmlRowCell(GrandTotal().ToMoneyString(), 1).HtmlRowEnd();
            }

            if (options.HasFlag(DisplayFlags.Remark) && !string.IsNullOrWhiteSpace(Remark))
            {
                sb.HtmlRowBegin().HtmlRowCell("Remark:", 1).HtmlRowCell(Remark, 1).HtmlRowEnd();
            }

            if (options.HasFlag(DisplayFlags.Command) && !string.IsNullOrWhiteSpace(CreationCommand))
            {
                sb.HtmlRowBegin().HtmlRowCell("Creation command:", 1).HtmlRowCell(CreationCommand, 1).HtmlRowEnd();
            }

            if (options.HasFlag(DisplayFlags.Penalties) && Penalties != null && Penalties.Length > 0)
            {
                foreach (var p in Penalties)
                {
                    sb.HtmlRowBegin().HtmlRowCell(p.ToString(), 2).HtmlRowEnd();
                }
            }

            sb.HtmlTableEnd();
            return sb.ToString();
        }

        /// <summary>
        /// The types must match exactly, and segments are compared position by position with
        /// StrongEqual, so the same segments in another order are not Same.
        /// </summary>
        public virtual bool Same(GdsPQ pq, bool exceptTotal = false)
        {
            if (this == pq) return true;
            if (pq == null) return false;
            if (this.GetType() != pq.GetType()) return false;

            // Parsed as (!exceptTotal && Total differs) || BaseFare differs, so BaseFare is still
            // compared when exceptTotal is true.
            if (!exceptTotal && this.Total != pq.Total || this.BaseFare != pq.BaseFare) return false;

            if (this.FlightSegmentValuedDescriptors.Length != pq.FlightSegmentValuedDescriptors.Length) return false;
            for (int i = 0; i < FlightSegmentValuedDescriptors.Length; i++)
            {
                var e1 = FlightSegmentValuedDescriptors[i];
                var e2 = pq.FlightSegmentValuedDescriptors[i];
                if (!e1.StrongEqual(e2))
                    return false;
            }
            if (!this.SamePaxes(pq)) return false;

            return true;
        }

        public bool SameSegments(GdsPQ pq)
        {
            return FlightSegmentDescriptorHelper.GetStringHash(this.FlightSegmentValuedDescriptors) == FlightSegmentDescriptorHelper.GetStringHash(pq.FlightSegmentValuedDescriptors);
        }

        /// <summary>
        /// Ignores order and times: equal counts plus every descriptor of this price finding some
        /// descriptor with matching endpoints. The match is not one to one, so [A-B, A-B] against
        /// [A-B, C-D] returns true.
        /// </summary>
        public bool SameSegmentsByPoints(GdsPQ pq)
        {
            return this.FlightSegmentValuedDescriptors.Length == pq.FlightSegmentValuedDescriptors.Length &&
                this.FlightSegmentValuedDescriptors.All(d1 => pq.FlightSegmentValuedDescriptors.Any(d2 => 
                PlaceCodeComparer.Default.Equals(d1.DepartureCode, d2.DepartureCode) && PlaceCodeComparer.Default.Equals(d1.ArrivalCode, d2.ArrivalCode)));
        }

        public bool SameSegments(FlightSegmentDescriptor[] flightSegmentDescriptors)
        {
            return FlightSegmentDescriptorHelper.GetStringHash(this.FlightSegmentValuedDescriptors) == FlightSegmentDescriptorHelper.GetStringHash(flightSegmentDescriptors);
        }

        public bool SameSegments(GdsFlightSegment[] flightSegments)
        {
            return FlightSegmentDescriptorHelper.GetStringHash(this.FlightSegmentValuedDescriptors) == FlightSegmentDescriptorHelper.GetStringHash(flightSegments);
        }

        /// <summary>
        /// An empty input returns true, because All holds over no elements.
        /// </summary>
        public bool HasSegments(IEnumerable<FlightSegmentDescriptor> flightSegmentDescriptors)
        {
            return flightSegmentDescriptors.All(HasSegment);
        }

        /// <summary>
        /// Uses descriptor Equals, not the string hash that HasSegment compares.
        /// </summary>
        public bool HasOneOfSegments(FlightSegmentDescriptor[] segmentDescriptors)
        {
            return FlightSegmentValuedDescriptors.Any(x => segmentDescriptors.Any(x.Equals));
        }

        public bool HasSegment(GdsFlightSegment flightSegment)
        {
            var hash = FlightSegmentDescriptorHelper.GetStringHash(flightSegment);
            // The hash of each stored descriptor is computed again on every call.
            return FlightSegmentValuedDescriptors.Any(x => FlightSegmentDescriptorHelper.GetStringHash(x) == hash);
        }

        public bool HasSegment(FlightSegmentDescriptor flightSegmentDescriptor)
        {
            var hash = FlightSegmentDescriptorHelper.GetStringHash(flightSegmentDescriptor);
            return FlightSegmentValuedDescriptors.Any(x => FlightSegmentDescriptorHelper.GetStringHash(x) == hash);
        }

        /// <summary>
        /// A null tattoo matches any descriptor that does not resolve against the given segments.
        /// </summary>
        public bool HasSegment(string segmentTattoo, GdsFlightSegment[] flightSegments)
        {
            return FlightSegmentValuedDescriptors.Any(x => x.GetTattoo(flightSegments) == segmentTattoo);
        }

        /// <summary>
        /// Needs equal types and counts. Every index of the other price must also occur here,
        /// unless this price has no indexes, in which case type and count decide. Duplicates pass
        /// one way only: this [1,2] against other [1,1] is true.
        /// </summary>
        public bool SamePaxes(GdsPQ pq)
        {
            return PaxTypesComparer.Default.Equals(pq.PaxType, this.PaxType) && pq.PaxCount == this.PaxCount &&
                (this.PaxIndexes.Length == 0 || pq.PaxIndexes.All(x => this.PaxIndexes.Any(y => PaxTattoosComparer.Default.Equals(y, x))));
        }

        /// <summary>
        /// True when any one entry matches on type, index count and indexes, using the same
        /// containment rule as the overload above.
        /// </summary>
        public bool SamePaxes(GdsPricingPaxType[] pricingPaxes)
        {
            return pricingPaxes.Any(x => PaxTypesComparer.Default.Equals(this.PaxType, x.PaxType) && x.PaxIndexes.Length == this.PaxCount &&
                (this.PaxIndexes.Length == 0 || x.PaxIndexes.All(px => this.PaxIndexes.Any(y => PaxTattoosComparer.Default.Equals(y, px)))));
        }

        /// <summary>
        /// Ignores pax type, and null returns false.
        /// </summary>
        public bool SamePaxes(string[] paxIndexes)
        {
            if (paxIndexes == null) return false;
            return paxIndexes.Length == this.PaxCount && paxIndexes.All(px => this.PaxIndexes.Any(y => PaxTattoosComparer.Default.Equals(y, px)));
        }

        /// <summary>
        /// Each index must occur in an entry whose type equals this PaxType; with no indexes the
        /// result is true.
        /// </summary>
        public bool HasOnlyPaxesFrom(GdsPricingPaxType[] pricingPaxes)
        {
            return PaxIndexes.All(x => pricingPaxes.Any(y => PaxTypesComparer.Default.Equals(y.PaxType, PaxType) && y.PaxIndexes.Any(z => PaxTattoosComparer.Default.Equals(x, z))));
        }

        public bool HasOnlyPaxesFrom(IEnumerable<PaxOnSegment> paxOnSegments)
        {
            return PaxIndexes.All(x => paxOnSegments.Any(y => PaxTypesComparer.Default.Equals(y.PaxType, PaxType) && PaxTattoosComparer.Default.Equals(x, y.PaxIndex)));
        }

        /// <summary>
        /// The passenger must match this price's type, one of its indexes and one of its segments.
        /// </summary>
        public bool Has(PaxOnSegment paxOnSegment)
        {
            if (paxOnSegment == null) return false;
            if (!PaxTypesComparer.Default.Equals(paxOnSegment.PaxType, this.PaxType)) return false;
            if (!PaxIndexes.Any(pi => PaxTattoosComparer.Default.Equals(pi, paxOnSegment.PaxIndex))) return false;
            if (!this.FlightSegmentValuedDescriptors.Any(d => paxOnSegment.SegmentDescriptor.Equals(d))) return false;
            return true;
        }

        /// <summary>
        /// An empty descriptor list returns true, and each hash is computed again for every
        /// candidate string.
        /// </summary>
        public bool HasOnlySegmentsFrom(IEnumerable<string> segmentStringHashes)
        {
            return FlightSegmentValuedDescriptors.All(x => segmentStringHashes.Any(hash => FlightSegmentDescriptorHelper.GetStringHash(x) == hash));
        }

        /// <summary>
        /// True when any entry of the same type shares at least one index; null returns false.
        /// </summary>
        public bool HasOneOfPaxes(GdsPricingPaxType[] pricingPaxes)
        {
            if (pricingPaxes == null) return false;
            return pricingPaxes.Any(x => PaxTypesComparer.Default.Equals(x.PaxType, PaxType) && x.PaxIndexes.Any(i => PaxIndexes.Any(y => PaxTattoosComparer.Default.Equals(y, i))));
        }

        public bool HasOneOfPaxes(GdsPQ pq)
        {
            return PaxTypesComparer.Default.Equals(pq.PaxType, PaxType) && pq.PaxIndexes.Any(x => PaxIndexes.Any(y => PaxTattoosComparer.Default.Equals(y, x)));
        }

        /// <summary>
        /// Ignores pax type and only looks for a shared index.
        /// </summary>
        public bool HasOneOfPaxes(string[] paxIndexes)
        {
            if (paxIndexes == null) return false;
            return paxIndexes.Any(x => PaxIndexes.Any(y => PaxTattoosComparer.Default.Equals(y, x)));
        }

        public bool HasPax(GdsPassenger pax)
        {
            // A null passenger becomes a null index, which the overload below rejects.
            return HasPax(pax?.PaxIndex);
        }

        public bool HasPax(string paxIndex)
        {
            if (string.IsNullOrWhiteSpace(paxIndex)) return false;
            return PaxIndexes.Length > 0 && PaxIndexes.Any(i => PaxTattoosComparer.Default.Equals(paxIndex, i));
        }

        /// <summary>
        /// Ignores pax type; an empty array returns true and null returns false.
        /// </summary>
        public bool HasPaxes(string[] paxIndexes)
        {
            if (paxIndexes == null) return false;
            return paxIndexes.All(x => PaxIndexes.Any(y => PaxTattoosComparer.Default.Equals(y, x)));
        }

        /// <summary>
        /// Uses the same Gds and PCC key as the synchronous office lookup in the total methods.
        /// </summary>
        public Task<GdsOfficeInfo> GetOfficeAsync(DataContext context, CancellationToken ct)
        {
            return GdsOfficeInfo.GetOfficeInfoAsync(context, this.Gds, this.PCC, false, ct);
        }

        public async Task<string> FixedCarrierAsync(DataContext context, CancellationToken ct)
        {
            // The property never returns null, so this rejects only a carrier set to an empty or
            // whitespace string.
            if (string.IsNullOrWhiteSpace(CarrierCode))
                return null;

            var carrier = await Carrier.GetCarrierAsync(carrierCode, context, ct);
            if (carrier == null)
                return null;

            var carrierDetail = await carrier.GetDetailsAsync(context, ct);
            // A substitute is returned only when the carrier details set OverrideIssuingCarrier
            // and list at least one alternative. Every other path, such as no override, an empty
            // list or an unknown carrier, returns null.
            if (carrierDetail.OverrideIssuingCarrier && carrierDetail.AltIssuingCarrierCodes.Count > 0)
            {
                return carrierDetail.AltIssuingCarrierCodes.FirstOrDefault(); // first only
            }

            return null;
        }
    }
}
