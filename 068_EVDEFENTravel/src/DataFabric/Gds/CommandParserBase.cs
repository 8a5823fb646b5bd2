/*
 * Base for GDS pricing-command parsers. It keeps the raw command text and exposes the parsed
 * pricing modifiers of IGdsPricingModifiers, most with protected setters that derived parsers fill
 * in. The nested CodeOnSegments, CodesOnPaxes and PaxTypeCount types carry codes tied to segments
 * or passengers, and their JSON constructors let them be rebuilt from JSON. MapPaxIndexes then
 * normalizes passenger type codes and replaces passenger references from the command with the
 * booked passengers' own indexes.
 */
using Newtonsoft.Json;
using System;
using System.Diagnostics.CodeAnalysis;
using BrivoLio;
using EVDEFEN.Travel.DataFabric.Comparer;

namespace EVDEFEN.Travel.DataFabric.Gds {
    public abstract class CommandParserBase : IGdsPricingModifiers {
        /// <summary>
        /// Starts as an empty array rather than null, so MapPaxIndexes and other readers can
        /// iterate it before any parser assigns it.
        /// </summary>
        public GdsPricingPaxType[] Paxes { get; protected set; } = Array.Empty<GdsPricingPaxType>();

        protected CommandParserBase(string command) {
            this.ParsedCommand = command;
        }
        
        public string ParsedCommand { get; }

        public string[] AccountCodes { get; protected set; }
        public bool ForceAccountCodesUse { get; protected set; }
        public string[] CorporateCodes { get; protected set; }
        public bool ForceCorporateCodesUse { get; protected set; }
        public bool? ForcePaxType { get; protected set; }
        public FareTypeEnum FareType { get; protected set; }
        public string InflictedCarrier { get; protected set; }
        public string BrandCode { get; protected set; }
        public class CodeOnSegments {
            [JsonConstructor]
            public CodeOnSegments(string code, int[] segmentNumbers) {
                this.Code = code;
                // A null segment list becomes an empty array, so readers can iterate
                // SegmentNumbers without a null check.
                this.SegmentNumbers = segmentNumbers ?? Array.Empty<int>();
            }

            public int[] SegmentNumbers { get; set; }
            public string Code { get; set; }
        }
        public CodeOnSegments[] BrandsOnSegments { get; protected set; }
        public string EnforcedFarebasis { get; protected set; }
        public CodeOnSegments[] FarebasisesOnSegments { get; protected set; }
        public class CodesOnPaxes {
            [JsonConstructor]
            public CodesOnPaxes(string[] codes, string[] paxIndexes) {
                // Unlike CodeOnSegments, null arrays are stored as given.
                this.Codes = codes;
                this.PaxIndexes = paxIndexes;
            }

            public string[] PaxIndexes { get; set; }
            public string[] Codes { get; set; }
        }
        public bool ProhibitUnbundledFareTypes { get; protected set; }
        public bool ProhibitNoBaggageFareTypes { get; protected set; }
        public bool ProhibitNonRefundableFareTypes { get; protected set; }
        public bool ProhibitNonChangeableFareTypes { get; protected set; }
        public bool ProhibitRestrictedFares { get; protected set; }
        public ProhibitFarePenaltyDescriptor ProhibitFarePenalty { get; protected set; }
        public int? MinimalBaggage { get; protected set; }
        public string PointOfSale { get; protected set; }
        public string[] DiscountCodes { get; protected set; }
        public CodesOnPaxes[] DiscountCodesOnPaxes { get; protected set; }
        public bool ItModifier { get; protected set; }
        public class PaxTypeCount {
            [JsonConstructor]
            public PaxTypeCount(string paxType, int? count) {
                this.PaxType = paxType;
                this.Count = count;
            }

            public string PaxType { get; }
            public int? Count { get; }

            /// <summary>
            /// Count comes first, so 2 and "ADT" give "2ADT". A null Count gives just the type.
            /// </summary>
            public override string ToString() {
                return $"{Count}{PaxType}";
            }
        }
        public PaxTypeCount AccompaniedBy { get; protected set; }
        public string Commission { get; protected set; }
        public MoneyValue Markup { get; protected set; }
        public string MarkupTicketDesignator { get; protected set; }
        public bool ManualSelectFares { get; protected set; }
        public void MapPaxIndexes(GdsPassenger[] passengers) {
            // Returns at once when no passenger types were parsed, so passengers is not read in
            // that case.
            if (this.Paxes.Length == 0)
                return;
            foreach (var paxType in this.Paxes) {
                if(paxType.PaxType.Length > 3) {
                    // A type with "NN" in positions 1 and 2, followed by a number from 1 to 98, is
                    // rewritten as its letter plus two digits. For example, "CNN5" becomes "C05"
                    // and "CNN10" becomes "C10", while "CNN99" and "CNN0" stay unchanged.
                    if(paxType.PaxType[1] == 'N' && paxType.PaxType[2] == 'N') {
                        if(int.TryParse(paxType.PaxType.Substring(3), out var indx)) {
                            if(indx < 99 && indx > 0) {
                                paxType.PaxType = $"{paxType.PaxType[0]}{indx:00}";
                            }
                        }
                    }
                }
                // Each index from the command is replaced in place by the PaxIndex of the
                // passenger whose PaxIndexCryptic matches under PaxTattoosComparer. Indexes with
                // no match keep their original text.
                if(paxType.PaxIndexes != null) {
                    for(int i = 0; i < paxType.PaxIndexes.Length; i++) {
                        var pax = Array.Find(passengers, x => PaxTattoosComparer.Default.Equals(x.PaxIndexCryptic, paxType.PaxIndexes[i]));
                        if(pax != null) paxType.PaxIndexes[i] = pax.PaxIndex;
                    }
                }
            }
        }
        /// <summary>
        /// Marked obsolete with error set to true, so any code that references it fails to compile.
        /// </summary>
        [Obsolete("Use ProhibitFarePenalty", true)]
        public decimal? MaxPenaltyPercents { get; protected set; }
        public JourneyCodeEnum? JourneyCode { get; set; }
        public HemisphereCodeEnum? HemisphereCode { get; set; }
        /// <summary>
        /// Serialized under the JSON name "Endorsement" rather than the property name.
        /// </summary>
        [JsonProperty("Endorsement")]
        public string EndorsementAddition { get; set; }
        public string EndorsementOverride { get; set; }
        public string TourCode { get; set; }
        public string TourCodeType { get; set; }
        public string ForcedTourCode { get; set; }
        public bool RoundTheWorld { get; protected set; }
        public int[] RoundTheWorldOnSegments { get; protected set; }
        public string[] TaxExempts { get; protected set; }
    }
}
