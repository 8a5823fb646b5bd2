/*
 * Defines the abstract base for stored price quotes. It extends GdsPQ with the pricing modifiers a
 * quote was priced under, plus a commission, and maps each of them to a database column. Code
 * lists are held as arrays in memory but stored as one comma-joined text column. The fare-penalty
 * and accompanying-passenger objects are stored as compact JSON text. In both cases a string
 * property is the column and converts on every get and set, so the two views never drift apart.
 * GetCommissionAmountFromCommission turns the commission text into a money amount against the
 * quote's fares.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using BelbeRix;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Gds;
using static EVDEFEN.Travel.DataFabric.Gds.CommandParserBase;

namespace EVDEFEN.Travel.DataFabric
{
    /// <summary>
    /// A price quote kept in the database (a fixed PQ, a ticketed value, ...): the price of GdsPQ
    /// together with the pricing modifiers it was made with (fare type, account and discount codes,
    /// the prohibited fare kinds, endorsements, tax exemptions) and the commission.
    /// </summary>
    [DataContract]
    public abstract class GdsStoredPqBase : GdsPQ
    {
        /// <summary>
        /// Edit-mode construction passes straight to GdsPQ and leaves every modifier at its
        /// default: false flags, null arrays and objects, and the default fare type.
        /// </summary>
        protected GdsStoredPqBase(bool editMode) : base(editMode) { }

        /// <summary>
        /// The leading arguments go unchanged to GdsPQ, and only the modifiers below are kept here.
        /// Commission is not an argument, so a quote built this way has a null Commission until it
        /// is set.
        /// </summary>
        protected GdsStoredPqBase(string carrierCode, bool inflictedCarrier,
            GdsEnum gds, string pcc, string signature, DateTime? created, DateTime? createdUtc,
            string paxType, IEnumerable<string> paxIndexes,
            IEnumerable<FlightSegmentValuedDescriptor> flightSegmentValuedDescriptors, FareTypeEnum fareType,
            MoneyValue baseFare, MoneyValue equivFare, MoneyValue tax, MoneyValue total, MoneyValue alternativeTotal, MoneyValue feeTotal,
            MoneyValue commissionValue, MoneyValue obFees,
            DateTime? lastTicketingDate, string lastTicketingNote, GdsPenalty[] penalties,
            string creationCommand, IEnumerable<GdsFareComponent> fareComponents, string fareCalculation,
            IEnumerable<string> accountCodes, bool forceAccountCodesUse, IEnumerable<string> corporateCodes, bool forceCorporateCodesUse,
            bool forcePaxType, bool prohibitUnbundledFareTypes, bool prohibitNoBaggageFareTypes, bool prohibitNonRefundableFareTypes,
            bool prohibitNonChangeableFareTypes, bool prohibitRestrictedFares, ProhibitFarePenaltyDescriptor prohibitFarePenalty,
            int? minimalBaggage, string pointOfSale, string[] discountCodes, string fareEndorsement, string ticketEndorsement,
            PaxTypeCount accompaniedBy, bool? cardDisabled, HemisphereCodeEnum? hemisphereCode, JourneyCodeEnum? journeyCode,
            MoneyValue markup, string markupTicketDesignator, string endoAddition, string endoOverride,
            string tourCode, string tourCodeType, string forcedTourCode, string[] taxExempts, bool itModifier)
            : base(carrierCode, inflictedCarrier, gds, pcc, signature, created, createdUtc, paxType, paxIndexes, flightSegmentValuedDescriptors,
                baseFare, equivFare, tax, total, alternativeTotal, feeTotal, commissionValue, obFees, lastTicketingDate, lastTicketingNote,
                penalties, creationCommand, cardDisabled, markup, markupTicketDesignator, fareComponents, fareCalculation,
                corporateCodes, forceCorporateCodesUse, tourCode, tourCodeType, forcedTourCode, itModifier)
        {
            PricingFareType = fareType;
            // ToArray takes a separate array from the passed sequence, so later changes to that
            // sequence do not reach the quote. A null sequence stays null.
            AccountCodes = accountCodes?.ToArray();
            ForceAccountCodesUse = forceAccountCodesUse;
            ForcePaxType = forcePaxType;
            ProhibitUnbundledFareTypes = prohibitUnbundledFareTypes;
            ProhibitNoBaggageFareTypes = prohibitNoBaggageFareTypes;
            ProhibitNonRefundableFareTypes = prohibitNonRefundableFareTypes;
            ProhibitNonChangeableFareTypes = prohibitNonChangeableFareTypes;
            ProhibitRestrictedFares = prohibitRestrictedFares;
            ProhibitFarePenalty = prohibitFarePenalty;
            MinimalBaggage = minimalBaggage;
            PointOfSale = pointOfSale;
            // Discount codes and tax exemptions are arrays assigned by reference, unlike the
            // account codes above, so the caller's array and the quote share their contents.
            DiscountCodes = discountCodes;
            FareEndorsement = fareEndorsement;
            TicketEndorsement = ticketEndorsement;
            AccompaniedBy = accompaniedBy;
            HemisphereCode = hemisphereCode;
            JourneyCode = journeyCode;
            EndoAddition = endoAddition;
            EndoOverride = endoOverride;
            TaxExempts = taxExempts;
        }

        /// <summary>
        /// The commission as given to the GDS: an amount ("12.50") or a percent of the fare ("5%").
        /// </summary>
        [DataMember]
        [DbBackendColumn("Commission", Order = 80, MaxLength = 20, IsNullable = true)]
        public string Commission { get; set; }

        /// <summary>
        /// The fare type the quote was priced with.
        /// </summary>
        [DataMember]
        [DbBackendColumn("FareType", Order = 81, ConvertTo = typeof(string), MaxLength = 30)]
        public FareTypeEnum PricingFareType { get; set; }

        /// <summary>
        /// Column and data-contract form of AccountCodes. The array itself carries no DataMember,
        /// so serializers and the database both see only this joined text.
        /// </summary>
        [DataMember]
        [DbBackendColumn("AccountCodes", Order = 82, MaxLength = 200, IsNullable = true)]
        public string AccountCodesString
        {
            // Codes are joined with commas, e.g. ["A1", "B2"] becomes "A1,B2". An empty array
            // becomes an empty string, and only a null array gives a null column.
            get => AccountCodes == null ? null : string.Join(",", AccountCodes);
            // Reading splits on StringExtender.OneLineSplitters rather than on the comma used for
            // writing. A null column gives a null array.
            set => AccountCodes = value?.Split(StringExtender.OneLineSplitters);
        }

        /// <summary>
        /// In-memory list that AccountCodesString reads and writes, so setting either one changes
        /// the other.
        /// </summary>
        public string[] AccountCodes { get; set; }

        [DataMember]
        [DbBackendColumn("AccountCodesForce", Order = 83, Default = false)]
        public bool ForceAccountCodesUse { get; set; }

        [DataMember]
        [DbBackendColumn("ForcePaxType", Order = 84, Default = false)]
        public bool ForcePaxType { get; set; }

        [DataMember]
        [DbBackendColumn("ProhibitUnbundled", Order = 85, Default = false)]
        public bool ProhibitUnbundledFareTypes { get; set; }

        [DataMember]
        [DbBackendColumn("ProhibitNoBaggage", Order = 86, Default = false)]
        public bool ProhibitNoBaggageFareTypes { get; set; }

        [DataMember]
        [DbBackendColumn("ProhibitNonRefundable", Order = 87, Default = false)]
        public bool ProhibitNonRefundableFareTypes { get; set; }

        [DataMember]
        [DbBackendColumn("ProhibitNonChangeable", Order = 88, Default = false)]
        public bool ProhibitNonChangeableFareTypes { get; set; }

        [DataMember]
        [DbBackendColumn("ProhibitRestricted", Order = 89, Default = false)]
        public bool ProhibitRestrictedFares { get; set; }

        /// <summary>
        /// Database form of ProhibitFarePenalty. Without DataMember it is left out of data-contract
        /// serialization, which carries the descriptor object instead.
        /// </summary>
        [DbBackendColumn("ProhibitFarePenalty", Order = 90, IsNullable = true)]
        public string ProhibitFarePenaltyJson
        {
            // Written with the compact JSON settings; a null descriptor stores a null column.
            get => ProhibitFarePenalty == null ? null : JsonHelper.ObjectToJson(ProhibitFarePenalty, JsonHelper.CompactSerializerSettings);
            // Null, empty or whitespace text reads back as no descriptor and never reaches the
            // JSON parser.
            set => ProhibitFarePenalty = string.IsNullOrWhiteSpace(value) ? null : JsonHelper.JsonToObject<ProhibitFarePenaltyDescriptor>(value, JsonHelper.CompactSerializerSettings);
        }

        [DataMember]
        public ProhibitFarePenaltyDescriptor ProhibitFarePenalty { get; set; }

        /// <summary>
        /// The least number of baggage pieces the fare must include, if any.
        /// </summary>
        [DataMember]
        [DbBackendColumn("MinimalBaggage", Order = 91, IsNullable = true)]
        public int? MinimalBaggage { get; set; }

        [DataMember]
        [DbBackendColumn("PointOfSale", Order = 92, MaxLength = 10, IsNullable = true)]
        public string PointOfSale { get; set; }

        [DataMember]
        [DbBackendColumn("DiscountCodes", Order = 93, MaxLength = 200, IsNullable = true)]
        public string DiscountCodesString
        {
            // Same join-on-write and split-on-read pair as AccountCodesString, so the column holds
            // the discount codes comma-joined.
            get => DiscountCodes == null ? null : string.Join(",", DiscountCodes);
            set => DiscountCodes = value?.Split(StringExtender.OneLineSplitters);
        }

        public string[] DiscountCodes { get; set; }

        [DataMember]
        [DbBackendColumn("FareEndorsement", Order = 94, IsNullable = true)]
        public string FareEndorsement { get; set; }

        [DataMember]
        [DbBackendColumn("TicketEndorsement", Order = 95, IsNullable = true)]
        public string TicketEndorsement { get; set; }

        /// <summary>
        /// Database form of AccompaniedBy, built like ProhibitFarePenaltyJson: compact JSON, null
        /// for a missing object, and blank text read back as null.
        /// </summary>
        [DbBackendColumn("AccompaniedBy", Order = 96, IsNullable = true)]
        public string AccompaniedByJson
        {
            get => AccompaniedBy == null ? null : JsonHelper.ObjectToJson(AccompaniedBy, JsonHelper.CompactSerializerSettings);
            set => AccompaniedBy = string.IsNullOrWhiteSpace(value) ? null : JsonHelper.JsonToObject<PaxTypeCount>(value, JsonHelper.CompactSerializerSettings);
        }

        /// <summary>
        /// For a child or infant fare: the passengers the traveller is accompanied by.
        /// </summary>
        [DataMember]
        public PaxTypeCount AccompaniedBy { get; set; }

        /// <summary>
        /// A missing hemisphere code leaves the column null. The column attribute names byte as its
        /// conversion type, as it does for JourneyCode.
        /// </summary>
        [DataMember]
        [DbBackendColumn("HemisphereCode", Order = 97, IsNullable = true, ConvertTo = typeof(byte))]
        public HemisphereCodeEnum? HemisphereCode { get; set; }

        [DataMember]
        [DbBackendColumn("JourneyCode", Order = 98, IsNullable = true, ConvertTo = typeof(byte))]
        public JourneyCodeEnum? JourneyCode { get; set; }

        /// <summary>
        /// Text added to the endorsement of the ticket.
        /// </summary>
        [DataMember]
        [DbBackendColumn("EndoAddition", Order = 99, IsNullable = true)]
        public string EndoAddition { get; set; }

        /// <summary>
        /// Text that replaces the endorsement of the ticket.
        /// </summary>
        [DataMember]
        [DbBackendColumn("EndoOverride", Order = 100, IsNullable = true)]
        public string EndoOverride { get; set; }

        [DataMember]
        [DbBackendColumn("TaxExempts", Order = 101, MaxLength = 200, IsNullable = true)]
        public string TaxExemptsString
        {
            // Same join and split as the other code lists; a null TaxExempts array keeps the
            // column null.
            get => TaxExempts == null ? null : string.Join(",", TaxExempts);
            set => TaxExempts = value?.Split(StringExtender.OneLineSplitters);
        }

        public string[] TaxExempts { get; set; }

        /// <summary>
        /// A copy of the quote for some of its passengers only (their tattoos in newPaxIndexes), or
        /// null when the quote cannot be split for them.
        /// </summary>
        public abstract GdsStoredPqBase CloneForPaxes(DataContext context, GdsBooking book, string[] newPaxIndexes);

        /// <summary>
        /// The commission amount: the given amount when it is set (not zero, not infinite);
        /// otherwise it is worked out from the commission text, a percent ("5%") of the equivalent
        /// fare (or the base fare when there is none) or an amount ("12.50") in the currency of that
        /// fare. Null when none of these can be read.
        /// </summary>
        public static MoneyValue GetCommissionAmountFromCommission(MoneyValue commissionValue, string commission, MoneyValue baseFare, MoneyValue equivFare)
        {
            // A usable given amount wins over the text. E.g. a commission value of 15.00 is
            // returned even when the text says "5%", while a zero or infinite value falls through
            // to the text.
            if (commissionValue != null && !commissionValue.IsZero && !commissionValue.IsInfinity)
                return commissionValue;
            // With no text there is nothing to work out, so the given value comes back unchanged,
            // and it may be null, zero or infinite.
            if (string.IsNullOrWhiteSpace(commission))
                return commissionValue;

            // The equivalent fare is preferred, and amount and currency are each taken from the
            // first fare that has them.
            var fareAmount = equivFare?.Amount ?? baseFare?.Amount;
            var currency = equivFare?.Currency ?? baseFare?.Currency;
            // The first percent sign decides the form: the text before it is the percent, and any
            // text after it is ignored.
            var percentAt = commission.IndexOf("%", StringComparison.OrdinalIgnoreCase);
            if (percentAt >= 0)
            {
                // E.g. "5%" with an equivalent fare of 200.00 gives 200.00 * 5 / 100 = 10.00 in
                // that fare's currency. With no fare amount, or with text such as "%5" whose
                // leading part is empty, no amount is made.
                if (fareAmount != null &&
                    decimal.TryParse(commission[..percentAt], NumberStyles.Any, CultureInfo.InvariantCulture, out var percent))
                    return new MoneyValue(fareAmount.Value * percent / 100m, currency);
                return commissionValue;
            }

            // Without a percent sign the text is read as a plain amount in invariant culture, so
            // "12.50" gives 12.50. A currency must be known from one of the fares.
            if (currency != null && decimal.TryParse(commission, NumberStyles.Any, CultureInfo.InvariantCulture, out var amount))
                return new MoneyValue(amount, currency);
            // Unreadable text falls back to the given value, not to zero.
            return commissionValue;
        }
    }
}
