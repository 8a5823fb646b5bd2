/*
 * Decides whether a GDS booking's flight segments, or a ticket's coupons, use any of a configured
 * set of reservation booking classes, optionally tied to a marketing carrier. The ClassCodes text
 * is stored as a list, and GetCheckPairs parses each entry into a class code with an optional
 * carrier. Both accept methods get segments from GetFlightSegmentsAsync, which falls back to the
 * booking snapshot and records a history item when it does. They then narrow the segments with a
 * FlightSegmentsRestriction when one is given. SegmentCheck chooses which segments must match, and
 * OnCheckAsync flags a condition that has no codes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.History;
using EVDEFEN.Travel.Processor.Conditions.Restrictions;

namespace EVDEFEN.Travel.Processor.Conditions
{
    [ConditionGroup(Group = "Itinerary (air)", Order = 1)]
    public class ReservationClassCondition : GdsBookingCondition
    {
        /// <summary>
        /// One parsed entry from the code list; a null Carrier means the class matches on any
        /// marketing carrier.
        /// </summary>
        private class CheckPair
        {
            public CheckPair()
            {
            }

            public string Carrier;
            public string ClassCode;
        }

        /// <summary>
        /// Raw entries behind ClassCodes; DisplayName, validation and GetCheckPairs all read this
        /// list.
        /// </summary>
        readonly List<string> _classCodeList = new List<string>();

        public ReservationClassCondition()
            : base("Itinerary", false)
        {
            // Any has no case of its own in OnIsAcceptAsync, so it goes to the default branch,
            // which accepts when at least one segment matches.
            SegmentCheck = SegmentCheckEnum.Any;
        }

        [Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.ReservationClassCondition_ClassCodes))]
        [Similar]
        [UIHint("BookingPlaceCodes")]
        public string ClassCodes
        {
            // An empty list yields null rather than an empty string.
            get => _classCodeList.Count != 0 ? string.Join(", ", _classCodeList) : null;
            set
            {
                // Each assignment replaces the whole list; a null or blank value leaves it empty,
                // which OnCheckAsync reports as an error.
                _classCodeList.Clear();
                if (!string.IsNullOrWhiteSpace(value))
                {
                    var values = value.SplitToArray();
                    _classCodeList.AddRange(values);
                }
            }
        }

        [Display(ResourceType = typeof(GlobalStrings), Name = nameof(GlobalStrings.CarrierCodeCondition_SegmentCheck))]
        [EnumDataType(typeof(SegmentCheckEnum))]
        [UIHint("SegmentCheckEnum")]
        [Similar]
        public SegmentCheckEnum SegmentCheck { get; set; }

        /// <summary>
        /// Accepts two forms: a one-character class such as "Y" (any carrier), or a two-character
        /// carrier, a hyphen and a one-character class, such as "LH-C". Entries like "YY", "L-C" or
        /// "A-B-C" set hasErrors and produce no pair.
        /// </summary>
        List<CheckPair> GetCheckPairs(out bool hasErrors)
        {
            hasErrors = false;

            var checkPairs = new List<CheckPair>();
            foreach (var classCodeSrc in _classCodeList)
            {
                var p = new CheckPair();
                var subparts = classCodeSrc.Split('-');
                if (subparts.Length == 1 && classCodeSrc.Length == 1)
                    p.ClassCode = classCodeSrc;
                else if (subparts.Length == 2)
                {
                    if (subparts[1].Length == 1 && subparts[0].Length == 2)
                    {
                        p.ClassCode = subparts[1];
                        p.Carrier = subparts[0];
                    }
                    else
                        hasErrors = true;
                }
                else
                    hasErrors = true;

                // Malformed entries leave ClassCode null and are dropped here, so they never take
                // part in matching.
                if (p.ClassCode != null)
                    checkPairs.Add(p);
            }

            return checkPairs;
        }

        private async Task<IFlightSegment[]> GetFlightSegmentsAsync(DataContext context, GdsBooking book, CancellationToken ct)
        {
            // The booking's own flight segments are preferred; the snapshot is consulted only when
            // there are none.
            var segments = book.GetAllFlightSegments(context).ToArray<IFlightSegment>();

            if (segments.Length == 0)
            {
                segments = book.Snapshot?.Segments?.ToArray();

                // A history entry is written only when the snapshot actually supplies segments.
                if (book.Snapshot?.Segments?.Length > 0)
                    await HistoryItemReservationClassConditionSnapshotSegments.RecordAsync(context, this, book.Snapshot.Segments, ct).ConfigureAwait(false);
            }

            // Never returns null: a missing snapshot or segment array becomes an empty array.
            return segments ?? Array.Empty<IFlightSegment>();
        }

        protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, GdsSession _, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            // The error flag is discarded, so malformed codes are silently ignored here; if none
            // parse, no segment can match.
            var pairs = GetCheckPairs(out var _);

            // Only the first FlightSegmentsRestriction in the list is applied to the fetched
            // segments.
            var segments = restrictions != null && restrictions.Any(x => x is FlightSegmentsRestriction) ?
                restrictions.OfType<FlightSegmentsRestriction>().First().ApplyToFlightSegments(await GetFlightSegmentsAsync(context, book, ct).ConfigureAwait(false)) :
                await GetFlightSegmentsAsync(context, book, ct).ConfigureAwait(false);

            switch (SegmentCheck)
            {
                case SegmentCheckEnum.All:
                    // A segment matches when its class equals a pair's class and the pair has no
                    // carrier or the same marketing carrier. All also requires at least one
                    // segment, so an empty itinerary is rejected.
                    return TrueFalse(segments != null && segments.Length > 0 && segments.All(flightSeg => pairs.Any(p => p.ClassCode == flightSeg.ReservationClassCode && (p.Carrier == null || p.Carrier == flightSeg.MarketingCarrierCode))));

                case SegmentCheckEnum.First:
                    var flightSegFirst = segments?.FirstOrDefault();
                    return TrueFalse(segments != null && flightSegFirst != null && pairs.Any(p => p.ClassCode == flightSegFirst.ReservationClassCode && (p.Carrier == null || p.Carrier == flightSegFirst.MarketingCarrierCode)));

                case SegmentCheckEnum.Last:
                    var flightSegLast = segments?.LastOrDefault();
                    return TrueFalse(segments != null && flightSegLast != null && pairs.Any(p => p.ClassCode == flightSegLast.ReservationClassCode && (p.Carrier == null || p.Carrier == flightSegLast.MarketingCarrierCode)));

                case SegmentCheckEnum.Middle:
                    // Middle needs at least three segments; with four, Skip(1).Take(2) checks only
                    // the second and third.
                    if (segments != null && segments.Length <= 2)
                        return False;

                    var flightMiddleSegs = segments?.Skip(1).Take(segments.Length - 2);
                    return TrueFalse(flightMiddleSegs != null && flightMiddleSegs.All(flightSeg => pairs.Any(p => p.ClassCode == flightSeg.ReservationClassCode && (p.Carrier == null || p.Carrier == flightSeg.MarketingCarrierCode))));

                default:
                    return TrueFalse(segments != null && segments.Any(flightSeg => pairs.Any(p => p.ClassCode == flightSeg.ReservationClassCode && (p.Carrier == null || p.Carrier == flightSeg.MarketingCarrierCode))));
            }
        }

        protected override async Task<ConditionResultEx> OnIsAcceptTktAsync(WorkItem item, GdsTicket tkt, GdsBooking book, GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            var pairs = GetCheckPairs(out _);
            
            // Without a booking, the ticket's coupons are matched directly on BookingClass and
            // CarrierCode, whatever SegmentCheck is set to.
            if (book is null)
                return TrueFalse(tkt.Coupons.Any(cpn => pairs.Any(p => p.ClassCode == cpn.BookingClass && (p.Carrier == null || p.Carrier == cpn.CarrierCode))));

            var segments = restrictions != null && restrictions.Any(x => x is FlightSegmentsRestriction) ?
                restrictions.OfType<FlightSegmentsRestriction>().First().ApplyToFlightSegments(await GetFlightSegmentsAsync(context, book, ct).ConfigureAwait(false)) :
                await GetFlightSegmentsAsync(context, book, ct).ConfigureAwait(false);

            // Keeps only the booking segments that correspond to a coupon of this ticket, so
            // segments on other tickets cannot satisfy the condition. The final test is always
            // any-match, regardless of SegmentCheck.
            segments = segments.Where(s => tkt.Coupons.Any(c => c.SameSegment(context, s))).ToArray();
            return TrueFalse(segments.Any(flightSeg => pairs.Any(p => p.ClassCode == flightSeg.ReservationClassCode && (p.Carrier == null || p.Carrier == flightSeg.MarketingCarrierCode))));
        }

        public override bool HasProperties => true;

        public override string DisplayName
        {
            get
            {
                // The title varies with the entry count; with one or more codes, the joined
                // ClassCodes string is formatted into it.
                if (_classCodeList.Count == 0)
                    return GlobalStrings.ConditionTitle_ReservationClass_Base;
                else if (_classCodeList.Count == 1)
                    return string.Format(GlobalStrings.ConditionTitle_ReservationClass_One, ClassCodes);
                else
                    return string.Format(GlobalStrings.ConditionTitle_ReservationClass_Many, ClassCodes);
            }
        }

        public override string Description => "Allows to check if the PNR contains specified booking class (reservation booking designator).";

        public override string[] Tags => new[] { "rbd", "booking code", "reservation code" };

        protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);

            // The base checks run first; here only an empty list is flagged, not malformed
            // entries.
            if (_classCodeList.Count == 0)
                Error.AddError(GlobalStrings.ConditionError_ReservationClass_NotSpecified);
        }

        public override void TraceCheck(DataContext context, TraceCheckData traceCheckData, ConditionsStep tracingStep)
        {
            base.TraceCheck(context, traceCheckData, tracingStep);
            // Hands this condition's error collector and display name, plus the single status code
            // "HK", to the inherited segment-cancellation trace helper.
            TraceCheckForSegmentCancellation(traceCheckData, Error, DisplayName, ["HK"]);
        }

        public override string ToString()
        {
            // ClassCodes is null when the list is empty, so the text then ends with "ClassCodes="
            // and nothing after it.
            return $"\"{DisplayName}\" ClassCodes={ClassCodes}";
        }
    }
}
