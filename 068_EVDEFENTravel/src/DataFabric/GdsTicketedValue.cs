/*
 * Holds a priced fare stored against one booking that has already been ticketed, keyed by the
 * booking id and the sorted list of its ticket numbers. The constructors pass the pricing data to
 * the shared stored-fare base, and this class adds the ticket and passenger bookkeeping. Tickets
 * can be added, matched and removed one at a time, and a removal reports when the value no longer
 * covers anyone. CloneForPaxes narrows a value to a subset of passengers through the copy
 * constructor. ApplyParsedCommand writes the options of a parsed pricing command onto the value
 * and its flight segments.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using Newtonsoft.Json;
using System.Runtime.Serialization;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using VCard;
using static EVDEFEN.Travel.DataFabric.Gds.CommandParserBase;

namespace EVDEFEN.Travel.DataFabric
{
    [DataContract]
    [DbBackendTable]
    public partial class GdsTicketedValue : GdsStoredPqBase
    {
        /// <summary>
        /// Part of the composite key together with TicketNumbersString. Deleting or updating the
        /// parent booking row cascades to these rows.
        /// </summary>
        [DataMember, DbBackendColumn("GdsBookingId", Order = 1, IsKey = true, MaxLength = 50, AggregateToParentProperty = "Id"), DbForeignKey("_bid", typeof(GdsBooking), "GdsBookingId", DbConstraintRuleEnum.Cascade, DbConstraintRuleEnum.Cascade)]
        public string GdsBookingId { get; set; } = "";

        /// <summary>
        /// Kept as an array. Most changes replace the whole array rather than editing it in place.
        /// </summary>
        [DataMember]
        public string[] TicketNumbers { get; set; } = Array.Empty<string>();

        public GdsTicketedValue(bool editMode) : base(editMode) { }

        [JsonConstructor]
        public GdsTicketedValue() : this(false) { }

        public GdsTicketedValue(
            string gdsBookingId,
            IEnumerable<string> ticketNumbers,
            bool isActual,
            bool isFromTicketInfo,
            GdsEnum gds,
            string pcc,
            string paxType,
            IEnumerable<string> paxIndexes,
            IEnumerable<FlightSegmentValuedDescriptor> flightSegmentDescriptors,
            FareTypeEnum fareType,
            string commission,
            IEnumerable<string> accountCodes,
            bool forceAccountCodesUse,
            IEnumerable<string> corporateCodes,
            bool forceCorporateCodesUse,
            string plainFop,
            CardBase card,
            string carrierCode,
            bool inflictedCarrier,
            string signature,
            DateTime? ticketingDateTime,
            DateTime? ticketingDateTimeUtc,
            MoneyValue baseFare,
            MoneyValue equivFare,
            MoneyValue tax,
            MoneyValue total,
            MoneyValue feeTotal,
            MoneyValue commissionValue,
            MoneyValue obFees,
            MoneyValue alternativeTotal,
            string creationCommand,
            IEnumerable<GdsFareComponent> fareComponents,
            string fareCalculation,
            bool prohibitUnbundledFareTypes,
            bool prohibitNoBaggageFareTypes,
            bool prohibitNonRefundableFareTypes,
            bool prohibitNonChangeableFareTypes,
            bool prohibitRestrictedFares,
            ProhibitFarePenaltyDescriptor prohibitFarePenalty,
            bool forcePaxType,
            int? minimalBaggage,
            string pointOfSale,
            string[] discountCodes,
            string fareEndorsement,
            string ticketEndorsement,
            PaxTypeCount accompaniedBy,
            GdsPenalty[] penalties,
            HemisphereCodeEnum? hemisphereCode,
            JourneyCodeEnum? journeyCode,
            MoneyValue markup,
            string markupTicketDesignator,
            string endoAddition,
            string endoOverride,
            string tourCode,
            string tourCodeType,
            string forcedTourCode,
            string[] taxExempts,
            bool itModifier) :
            base(carrierCode, inflictedCarrier, gds, pcc, signature, ticketingDateTime, ticketingDateTimeUtc, paxType, paxIndexes, flightSegmentDescriptors, fareType, baseFare, equivFare, tax, total, alternativeTotal, feeTotal,
                GetCommissionAmountFromCommission(commissionValue, commission, baseFare, equivFare), obFees, null, null, penalties, creationCommand, fareComponents, fareCalculation, accountCodes, forceAccountCodesUse, corporateCodes, forceCorporateCodesUse, forcePaxType, prohibitUnbundledFareTypes,
                prohibitNoBaggageFareTypes, prohibitNonRefundableFareTypes, prohibitNonChangeableFareTypes, prohibitRestrictedFares, prohibitFarePenalty, minimalBaggage, pointOfSale, discountCodes, fareEndorsement, ticketEndorsement, accompaniedBy, null,
                hemisphereCode, journeyCode, markup, markupTicketDesignator, endoAddition, endoOverride, tourCode, tourCodeType, forcedTourCode, taxExempts, itModifier)
        {
            // The fields set here belong to this class. Everything else was handed to the base
            // constructor above, where the commission amount is worked out from commissionValue,
            // the commission text and the fares. ticketNumbers must not be null, because ToArray
            // is called on it.
            GdsBookingId = gdsBookingId;
            TicketNumbers = ticketNumbers.ToArray();
            IsActual = isActual;
            IsFromTicketInfo = isFromTicketInfo;
            Commission = commission;
        }

        /// <summary>
        /// A copy of the ticketed value for some of its tickets and the passengers holding them
        /// (the value split when tickets were cancelled or lost their assignment).
        /// </summary>
        public GdsTicketedValue(GdsTicketedValue value, IEnumerable<string> ticketNumbers, IEnumerable<string> paxIndexes)
            : this(value.GdsBookingId, ticketNumbers, value.IsActual, value.IsFromTicketInfo, value.Gds, value.PCC, value.PaxType, paxIndexes,
                value.FlightSegmentValuedDescriptors, value.PricingFareType, value.Commission, value.AccountCodes, value.ForceAccountCodesUse,
                value.CorporateCodes, value.ForceCorporateCodesUse, null, null, value.CarrierCode, value.InflictedCarrier, value.Signature,
                value.Created, value.CreatedUtc, value.BaseFare, value.EquivFare, value.Tax, value.Total, value.FeeTotal, value.CommissionValue,
                value.ObFees, value.AlternativeTotal, value.CreationCommand, value.FareComponents ?? [], value.FareCalculation,
                value.ProhibitUnbundledFareTypes, value.ProhibitNoBaggageFareTypes, value.ProhibitNonRefundableFareTypes,
                value.ProhibitNonChangeableFareTypes, value.ProhibitRestrictedFares, value.ProhibitFarePenalty, value.ForcePaxType,
                value.MinimalBaggage, value.PointOfSale, value.DiscountCodes, value.FareEndorsement, value.TicketEndorsement, value.AccompaniedBy,
                value.Penalties, value.HemisphereCode, value.JourneyCode, value.Markup, value.MarkupTicketDesignator, value.EndoAddition,
                value.EndoOverride, value.TourCode, value.TourCodeType, value.ForcedTourCode, value.TaxExempts, value.ItModifier)
        {
        }

        /// <summary>
        /// Joins the two key columns with an underscore, for example booking "B1" with tickets 0572
        /// and 0571 gives "B1_0571,0572". The setter splits the text back: the part before the
        /// first underscore becomes the booking id and the second part becomes the ticket list.
        /// </summary>
        public override string Id { get { return $"{GdsBookingId}_{TicketNumbersString}"; }
            protected set
            {
                var tt = value.Split('_');
                GdsBookingId = tt[0];
                TicketNumbersString = tt[1];
            }
        }

        /// <summary>
        /// Returns the same two columns that form the table key, so a select finds exactly this
        /// row.
        /// </summary>
        public override List<BackendParameter> GetSelectParameters(string tableName)
        {
            var ret = new List<BackendParameter>();
            ret.Add(new BackendParameter("GdsBookingId", GdsBookingId));
            ret.Add(new BackendParameter("TicketNumbers", TicketNumbersString));
            return ret;
        }

        /// <summary>
        /// The tattoo of a ticketed value is its sorted ticket list. A null tattoo is stored as an
        /// empty string.
        /// </summary>
        public override string Tattoo {
            get => TicketNumbersString;
            set => TicketNumbersString = value ?? "";
        }

        [JsonIgnore]
        [DbBackendColumn("TicketNumbers", IsKey = true, Order = 2, IsNullable = false), DbIndex("_tickets", 1)]
        public string TicketNumbersString
        {
            // The tickets are sorted before they are joined, so the key does not depend on the
            // order in which they were added. For example, ["0572","0571"] becomes "0571,0572".
            get { return string.Join(",", TicketNumbers.OrderBy(s => s)); }
            [param: AllowNull]
            set { TicketNumbers = value?.Split(',') ?? Array.Empty<string>(); }
        }

        /// <summary>
        /// Counts one passenger per ticket number, not per entry in PaxIndexes.
        /// </summary>
        public override int PaxCount => TicketNumbers.Length;

        [DataMember, DbBackendColumn("IsActual", Order = 3)]
        public bool IsActual { get; set; }

        [DataMember, DbBackendColumn("IsFromTicketInfo", Order = 4)]
        public bool IsFromTicketInfo { get; set; }

        /// <summary>
        /// Each argument is applied on its own, and an empty one is skipped. Distinct keeps a
        /// repeated add from creating duplicates, so calling this twice with the same pair leaves
        /// both lists unchanged.
        /// </summary>
        public void AddTicket(string tktTicketNo, string tktPaxIndex)
        {
            if (!string.IsNullOrEmpty(tktTicketNo)) TicketNumbers = TicketNumbers.Concat(new[] { tktTicketNo }).Distinct().ToArray();
            if (!string.IsNullOrEmpty(tktPaxIndex)) PaxIndexes = PaxIndexes.Concat(new[] { tktPaxIndex }).Distinct().ToArray();
        }

        /// <summary>
        /// True when the ticket is one of this stored fare's tickets and, when a passenger is given,
        /// that passenger is one of its passengers (tattoos compared as PaxTattoosComparer does).
        /// </summary>
        public bool HasTicket(string tktTicketNo, string tktPaxIndex)
        {
            // Ticket numbers are compared as exact strings. Only the passenger check uses the
            // tattoo comparer.
            if (string.IsNullOrEmpty(tktTicketNo) || !TicketNumbers.Contains(tktTicketNo)) return false;
            return string.IsNullOrEmpty(tktPaxIndex)
                   || PaxIndexes.Any(p => Comparer.PaxTattoosComparer.Default.Equals(p, tktPaxIndex));
        }

        //returns true if structure has to be removed
        public bool RemoveTicket(string tktTicketNo, string tktPaxIndex)
        {
            // Except removes every copy of the value, and it matches the passenger by exact
            // string, not through PaxTattoosComparer. The result is true as soon as either list is
            // empty, because a value with no tickets or no passengers has nothing left to
            // describe.
            if (!string.IsNullOrEmpty(tktTicketNo)) TicketNumbers = TicketNumbers.Except(new[] { tktTicketNo }).ToArray();
            if (!string.IsNullOrEmpty(tktPaxIndex)) PaxIndexes = PaxIndexes.Except(new[] { tktPaxIndex }).ToArray();
            return TicketNumbers.Length == 0 || PaxIndexes.Length == 0;
        }

        /// <summary>
        /// True only when every priced segment still has the same baggage condition on the ticket's
        /// coupons. A missing ticket or missing coupons counts as a mismatch.
        /// </summary>
        public bool SameBaggage(DataContext context, GdsTicket ticket)
        {
            if (ticket?.Coupons == null) return false;
            // ARUNK coupons are not flown, so they are left out of the count. The number of
            // segments must equal the number of flown coupons before any pairing is attempted.
            if (FlightSegmentValuedDescriptors.Length != ticket.Coupons.Count(x => !x.IsArunk)) return false;
            foreach (var descriptor in FlightSegmentValuedDescriptors)
            {
                var possibleMatch = ticket.Coupons.FirstOrDefault(c => descriptor.Equals(c));
                if (possibleMatch == null) return false;
                // Compares the string forms of the two conditions, so two missing conditions count
                // as equal. A condition on one side only counts as a change.
                var updatedCondition = possibleMatch.GetBaggageCondition(context, ticket);
                var initialCondition = descriptor.Baggage;
                if (updatedCondition?.Condition?.ToString() != initialCondition?.ToString()) return false;
            }
            return true;
        }

        public string GetFareBasesHash()
        {
            // Order-independent signature of the fare bases: null bases are dropped, duplicates
            // are removed, and the rest are sorted. For example, bases YOW, BOW and YOW give "BOW
            // YOW".
            return string.Join(" ", FlightSegmentValuedDescriptors.Select(x => x.GetFareBaseBasis()).Where(x => x != null).Distinct().OrderBy(x => x));
        }

        /// <summary>
        /// The brand of the ticketed fare: the one brand that every segment carries as matched;
        /// null when a segment has none or the segments differ.
        /// </summary>
        [JsonIgnore]
        public string BrandCode
        {
            get
            {
                // A segment without a matched brand adds a null entry. When all segments are
                // unmatched, the single distinct entry is null, so the result is also null. An
                // empty segment list gives zero entries and therefore null.
                var brands = FlightSegmentValuedDescriptors?.Select(x => x.BrandCodeMatched ? x.BrandCode : null).Distinct().ToArray();
                return brands?.Length == 1 ? brands[0] : null;
            }
        }

        /// <summary>
        /// Works the commission amount out again from the commission text (a percent of the fare or
        /// an amount) after the text changed; a blank or unreadable text keeps the amount there is.
        /// </summary>
        public void UpdateCommissionValue()
        {
            if (!string.IsNullOrWhiteSpace(Commission))
                CommissionValue = GetCommissionAmountFromCommission(null, Commission, BaseFare, EquivFare) ?? CommissionValue;
        }

        public bool HasOneOfTickets(IEnumerable<string> ticketNumbers)
        {
            // False when either list is null. Otherwise true if any ticket number equals any given
            // number exactly.
            return TicketNumbers?.Any(x => ticketNumbers?.Any(y => x == y) ?? false) ?? false;
        }

        public override string Display(GdsPQ.DisplayFlags options, int tabs = 0, string inlineSeparator = " ")
        {
            // Starts with a "Ticket" or "Tickets" header line, followed by the base rendering.
            string ret = TicketNumbers.Length == 1 ? $"Ticket {TicketNumbers[0]}\r\n" : $"Tickets {string.Join(", ", TicketNumbers)}" + "\r\n";
            ret += base.Display(options, tabs, inlineSeparator);
            // With the full display flags, a value that is not actual is marked with a trailing
            // symbol.
            if (options == GdsPQ.DisplayFlags.All && !IsActual) ret += "\r\n⮾";
            return ret;
        }
        public override GdsStoredPqBase CloneForPaxes(DataContext context, GdsBooking book, string[] newPaxIndexes)
        {
            // Collects the booking's tickets whose passenger matches one of the new passenger
            // tattoos. Returns null when none match, so the caller gets no value at all rather
            // than one without tickets.
            var tickets = book.GetTickets(context).Where(tkt => newPaxIndexes.Any(x => PaxTattoosComparer.Default.Equals(tkt.PaxIndex, x))).Select(tkt => tkt.TicketNo).ToArray();
            if (tickets.Length == 0) return null;
            return new GdsTicketedValue(this, tickets, newPaxIndexes);
        }

        public void ApplyParsedCommand(CommandParserBase parsedCommand)
        {
            // Nothing is applied unless the command text is present. The text and fare type then
            // always replace the stored ones.
            if (string.IsNullOrWhiteSpace(parsedCommand?.ParsedCommand)) return;
            CreationCommand = parsedCommand.ParsedCommand;
            PricingFareType = parsedCommand.FareType;

            // A whole-itinerary brand takes precedence. Per-segment brands are applied only when
            // it is absent, and segment numbers not in this value are skipped.
            if (parsedCommand.BrandCode != null) {
                foreach (var seg in FlightSegmentValuedDescriptors) {
                    seg.BrandCode = parsedCommand.BrandCode;
                    seg.BrandCodeMatched = true;
                }
            } else if (parsedCommand.BrandsOnSegments != null) {
                foreach (var sb in parsedCommand.BrandsOnSegments) {
                    foreach (var segmentNumber in sb.SegmentNumbers) {
                        var fsd = FlightSegmentValuedDescriptors.FirstOrDefault(x => x.SegmentNumber == segmentNumber);
                        if (fsd == null) {
                            continue;
                        }
                        fsd.BrandCode = sb.Code;
                        fsd.BrandCodeMatched = true;
                    }
                }
            }
            // Spreads each segment's brand to the other segments that share its fare basis and are
            // in the same segment group, or in the same marriage group when that group is above
            // zero. This runs in segment order, so a brand copied onto a segment can be passed on
            // again from that segment later in the loop.
            foreach (var fs in FlightSegmentValuedDescriptors) {
                if (string.IsNullOrWhiteSpace(fs.BrandCode)) {
                    continue;
                }
                foreach (var x in FlightSegmentValuedDescriptors.Where(x => !x.Equals(fs) && FareBasisComparer.Default.Equals(x.FareBasis, fs.FareBasis) && (x.SegmentGroup == fs.SegmentGroup || (x.MarriageGroup == fs.MarriageGroup) && fs.MarriageGroup > 0))) {
                    x.BrandCode = fs.BrandCode;
                    x.BrandCodeMatched = fs.BrandCodeMatched;
                }
            }

            // As with brands, an enforced fare basis for the whole command wins over per-segment
            // fare bases.
            if (parsedCommand.EnforcedFarebasis != null) {
                foreach (var seg in FlightSegmentValuedDescriptors) {
                    seg.EnforcedFarebasis = parsedCommand.EnforcedFarebasis;
                }
            } else if (parsedCommand.FarebasisesOnSegments != null) {
                foreach (var sb in parsedCommand.FarebasisesOnSegments) {
                    foreach (var segmentNumber in sb.SegmentNumbers) {
                        var fsd = FlightSegmentValuedDescriptors.FirstOrDefault(x => x.SegmentNumber == segmentNumber);
                        if (fsd == null) {
                            continue;
                        }
                        fsd.EnforcedFarebasis = sb.Code;
                    }
                }
            }

            // These three flags are overwritten, so a command without them clears them. The force
            // flags below are only ever switched on by a command, never off.
            ProhibitUnbundledFareTypes = parsedCommand.ProhibitUnbundledFareTypes;
            ProhibitNoBaggageFareTypes = parsedCommand.ProhibitNoBaggageFareTypes;
            ProhibitNonRefundableFareTypes = parsedCommand.ProhibitNonRefundableFareTypes;

            if (parsedCommand.ForcePaxType == true) ForcePaxType = true;

            if (parsedCommand.ForceAccountCodesUse) ForceAccountCodesUse = true;
            if (parsedCommand.ForceCorporateCodesUse) ForceCorporateCodesUse = true;
            // MinimalBaggage and PointOfSale are replaced even when the command leaves them null.
            // Account and corporate codes are replaced only when the command carries them.
            MinimalBaggage = parsedCommand.MinimalBaggage;
            if (parsedCommand.AccountCodes != null) AccountCodes = parsedCommand.AccountCodes;
            if (parsedCommand.CorporateCodes != null) CorporateCodes = parsedCommand.CorporateCodes;

            PointOfSale = parsedCommand.PointOfSale;
            // Codes for the whole command win. Otherwise the first group whose passengers overlap
            // this value supplies the codes, and later groups are ignored.
            if (parsedCommand.DiscountCodes != null) DiscountCodes = parsedCommand.DiscountCodes;
            else if (parsedCommand.DiscountCodesOnPaxes != null) {
                foreach (var discountCodesOnPaxes in parsedCommand.DiscountCodesOnPaxes) {
                    if (!HasOneOfPaxes(discountCodesOnPaxes.PaxIndexes)) {
                        continue;
                    }
                    DiscountCodes = discountCodesOnPaxes.Codes;
                    break;
                }
            }

            // A manual fare selection counts every branded segment as matched, including brands
            // copied by the propagation above.
            if (parsedCommand.ManualSelectFares) {
                foreach (var fs in FlightSegmentValuedDescriptors)
                {
                    if (string.IsNullOrWhiteSpace(fs.BrandCode))
                        continue;
                    fs.BrandCodeMatched = true; //because user sets it manually
                }
            }

            // Paxes must not be null here. The first entry that has a passenger type and covers
            // one of this value's passengers sets the type.
            if (parsedCommand.Paxes.Length != 0) {
                foreach (var paxes in parsedCommand.Paxes) {
                    if (string.IsNullOrWhiteSpace(paxes.PaxType)) {
                        continue;
                    }
                    if (!HasOneOfPaxes(paxes.PaxIndexes)) {
                        continue;
                    }
                    PaxType = paxes.PaxType;
                    break;
                }
            }

            if (parsedCommand.AccompaniedBy != null) AccompaniedBy = parsedCommand.AccompaniedBy;

            if (parsedCommand.HemisphereCode.HasValue) {
                HemisphereCode = parsedCommand.HemisphereCode;
            }

            if (parsedCommand.JourneyCode.HasValue) {
                JourneyCode = parsedCommand.JourneyCode;
            }

            if (parsedCommand.Markup != null) {
                Markup = parsedCommand.Markup == null ? null : parsedCommand.Markup;
                MarkupTicketDesignator = parsedCommand.MarkupTicketDesignator;
            }

            if (parsedCommand.ProhibitFarePenalty != null) ProhibitFarePenalty = parsedCommand.ProhibitFarePenalty;

            if (parsedCommand.EnforcedFarebasis != null) {
                foreach (var seg in FlightSegmentValuedDescriptors) {
                    seg.EnforcedFarebasis = parsedCommand.EnforcedFarebasis;
                }
            } else if (parsedCommand.FarebasisesOnSegments != null) {
                foreach (var sb in parsedCommand.FarebasisesOnSegments) {
                    foreach (var segmentNumber in sb.SegmentNumbers) {
                        var fsd = FlightSegmentValuedDescriptors.FirstOrDefault(x => x.SegmentNumber == segmentNumber);
                        if (fsd == null) {
                            continue;
                        }
                        fsd.EnforcedFarebasis = sb.Code;
                    }
                }
            }

            // Round-the-world applies either to every segment or to the listed segment numbers. A
            // flag once set is never cleared here.
            if (parsedCommand.RoundTheWorld) {
                foreach (var seg in FlightSegmentValuedDescriptors) {
                    seg.RoundTheWorld = true;
                }
            } else if (parsedCommand.RoundTheWorldOnSegments != null) {
                foreach (var segmentNumber in parsedCommand.RoundTheWorldOnSegments) {
                    var fsd = FlightSegmentValuedDescriptors.FirstOrDefault(x => x.SegmentNumber == segmentNumber);
                    if (fsd == null) {
                        continue;
                    }
                    fsd.RoundTheWorld = true;
                }
            }

            // An empty or missing exemption list keeps the exemptions already stored.
            if (parsedCommand.TaxExempts?.Length > 0) TaxExempts = parsedCommand.TaxExempts;
        }
    }
}
