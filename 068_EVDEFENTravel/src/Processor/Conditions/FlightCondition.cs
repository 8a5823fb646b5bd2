/*
 * Tests whether a booking or ticket contains a flight matching any of a list of masks, each an
 * optional two-character carrier, a flight number and an optional inclusive upper bound. The
 * Flights setter splits and parses the text into FlightTest entries and remembers whether any
 * entry failed. OnCheckAsync turns an empty list or a failed entry into configuration errors. At
 * evaluation, segments come from the booking, or from its snapshot when the booking has none, and
 * are narrowed by the first FlightSegmentsRestriction if one is passed. Ticket checks further keep
 * only segments that match a coupon, and without a booking they compare the coupons directly.
 */
using System.Runtime.Serialization;
using System.Text.RegularExpressions;
using BrivoLio;
using BelbeRix;
using BelbeRix.Similar;
using EVDEFEN.I18n;
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.WF;
using EVDEFEN.Security;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.History;
using EVDEFEN.Travel.Processor.Conditions.Restrictions;

namespace EVDEFEN.Travel.Processor.Conditions
{
    /// <summary>
    /// Checks if a specified flight is included in the booking or in the ticket.
    /// </summary>
    [ConditionGroup(Group = "Itinerary (air)", Order = 1)]
    public partial class FlightCondition : GdsBookingCondition
    {
        /// <summary>
        /// One parsed mask. Carrier null means any carrier, and Flight is the exact number or, when
        /// Range is set, the lower end of an inclusive range.
        /// </summary>
        public class FlightTest
        {
            public string Carrier;
            public int Flight;
            /// <summary>
            /// Flight range, inclusive
            /// </summary>
            public int? Range;

            /// <summary>
            /// Rebuilds the mask in normal form: carrier LH, Flight 100 and Range 199 give
            /// "LH100-199", and a mask without a carrier gives only the digits.
            /// </summary>
            public override string ToString()
            {
                if (Range.HasValue)
                    return $"{Carrier}{Flight}-{Range.Value}";
                else
                    return $"{Carrier}{Flight}";
            }

            /// <summary>
            /// Returns null for blank input, for text where the pattern finds no match, and for any
            /// exception during parsing. The Flights setter counts a null as a syntax error.
            /// </summary>
            public static FlightTest Parse(string value)
            {
                if (!string.IsNullOrWhiteSpace(value))
                {
                    try
                    {
                        // The pattern is not anchored, so Match uses the first matching part of
                        // the text. For example, "LH123-130" yields carrier LH, flight 123 and
                        // range 130.
                        var m = FlightTestRegex().Match(value);
                        if (m.Success)
                        {                            
                            var result = new FlightTest();
                            if (m.Groups["carrier"].Success)
                            {
                                result.Carrier = m.Groups["carrier"].Value;
                            }
                            result.Flight = int.Parse(m.Groups["flight"].Value);
                            if (m.Groups["range"].Success)
                            {
                                result.Range = int.Parse(m.Groups["range"].Value);
                            }
                            return result;
                        }
                    }
                    catch { }
                }
                return null;
            }
        }

        /// <summary>
        /// The carrier is two word characters that are not both digits, so "1A123" keeps carrier 1A
        /// while "123" has no carrier. Flight and range are each one to four digits.
        /// </summary>
        [GeneratedRegex(@"(?<carrier>(?!\d{2})\w{2})?(?<flight>\d{1,4})(?:-(?<range>\d{1,4}))?", RegexOptions.CultureInvariant)]
        private static partial Regex FlightTestRegex();

        /// <summary>
        /// A coupon contains a flight string with a carrier name followed by a flight number. A condition contains a number of flights
        /// to allow for a codeshare flight check.
        /// </summary>
        [DataMember]
        [Similar]
        public string Flights 
        { 
            // Returns null rather than an empty string when no masks are held. Otherwise it joins
            // the normalized masks with ", ", so reading back can differ from the text that was
            // set.
            get {
                if (_flightTestList.Count == 0)
                    return null;
                return string.Join(", ", _flightTestList.Select(t => t.ToString()));
            } 
            set 
            {
                // Both the error flag and the list are reset on every assignment, so a new value
                // fully replaces the old one. Invalid entries are dropped but set the flag, while
                // valid entries in the same text are still kept.
                _hasErrors = false;
                _flightTestList.Clear();
                if (!string.IsNullOrWhiteSpace(value))
                {
                    var tests = value.SplitToArray();
                    foreach (var test in tests)
                    {
                        var t = FlightTest.Parse(test);
                        if (t != null)
                            _flightTestList.Add(t);
                        else
                            _hasErrors = true;
                    }
                }
            }
        }

        private bool _hasErrors = false;
        /// <summary>
        /// Only the Flights setter changes this list. DisplayName, OnCheckAsync and both matching
        /// methods read it.
        /// </summary>
        private readonly List<FlightTest> _flightTestList = new();

        public FlightCondition() : base("Itinerary", false)
        { }

        public override bool HasProperties => true;

        public override string DisplayName 
        { 
            get
            {
                // The title depends on how many masks are held: none, one or several.
                if (_flightTestList.Count == 0)
                    return GlobalStrings.ConditionTitle_Flight_Base;
                else if (_flightTestList.Count == 1)
                    return string.Format(GlobalStrings.ConditionTitle_Flight_One, Flights);
                else 
                    return string.Format(GlobalStrings.ConditionTitle_Flight_Many, Flights);
            } 
        }

        public override string Description => "Allows to check if the PNR contains a flight with the specified number.";

        protected override async Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            await base.OnCheckAsync(context, checkData, ct).ConfigureAwait(false);

            // These are two separate errors: an empty list, and at least one rejected entry. The
            // second can occur alongside valid entries.
            if (_flightTestList.Count == 0)
                Error.AddError(GlobalStrings.ConditionError_Flight_NotSpecified);

            if (_hasErrors)
                Error.AddError(GlobalStrings.ConditionError_Flight_SyntaxError);
        }

        public override void TraceCheck(DataContext context, TraceCheckData traceCheckData, ConditionsStep tracingStep)
        {
            base.TraceCheck(context, traceCheckData, tracingStep);

            TraceCheckForSegmentCancellation(traceCheckData, Error, DisplayName, new[] { "HK" });
        }

        /// <summary>
        /// Prefers the booking's own flight segments and falls back to the snapshot only when there
        /// are none. It records a history item only if that snapshot actually has segments, and it
        /// returns an empty array instead of null.
        /// </summary>
        private async Task<IFlightSegment[]> GetFlightSegmentsAsync(DataContext context, GdsBooking book, CancellationToken ct)
        {
            var segments = book.GetAllFlightSegments(context).ToArray<IFlightSegment>();
            if (segments.Length == 0)
            {
                segments = book.Snapshot?.Segments?.ToArray();
                if (book.Snapshot?.Segments?.Length > 0)
                {
                    await HistoryItemFlightConditionSnapshotSegments
                        .RecordAsync(context, this, book.Snapshot.Segments, ct).ConfigureAwait(false);
                }
            }
            return segments ?? [];
        }

        protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, GdsSession _, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            IFlightSegment[] segments;

            // A null restriction list, or one without a FlightSegmentsRestriction, means all
            // segments are tested. Otherwise only the first such restriction is applied and any
            // later ones are ignored.
            if (restrictions == null || !restrictions.Any(x => x is FlightSegmentsRestriction))
            {
                segments = await GetFlightSegmentsAsync(context, book, ct).ConfigureAwait(false);
            }
            else
            {
                var restriction = restrictions.OfType<FlightSegmentsRestriction>().First();
                var all = await GetFlightSegmentsAsync(context, book, ct).ConfigureAwait(false);
                segments = restriction.ApplyToFlightSegments(all);
            }

            // True when any segment matches any test. The carrier is compared with the marketing
            // carrier. A non-numeric FlightNumber matches no test.
            return TrueFalse(segments
                .Any(s => _flightTestList.Any(t => (t.Carrier == null || t.Carrier == s.MarketingCarrierCode) && int.TryParse(s.FlightNumber, out var fNo) &&
                    ((!t.Range.HasValue && t.Flight == fNo) || 
                        (t.Range.HasValue && t.Flight <= fNo && fNo <= t.Range.Value)))
            ));
        }

        protected override async Task<ConditionResultEx> OnIsAcceptTktAsync(WorkItem item, GdsTicket tkt, GdsBooking book, GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            if (book is not null)
            {
                IFlightSegment[] segments;

                if (restrictions == null || !restrictions.Any(x => x is FlightSegmentsRestriction))
                {
                    segments = await GetFlightSegmentsAsync(context, book, ct).ConfigureAwait(false);
                }
                else
                {
                    var restriction = restrictions.OfType<FlightSegmentsRestriction>().First();
                    var all = await GetFlightSegmentsAsync(context, book, ct).ConfigureAwait(false);
                    segments = restriction.ApplyToFlightSegments(all);
                }

                // Keeps only the booking segments that some coupon of this ticket matches through
                // SameSegment, so flights booked but not on the ticket are not tested.
                segments = segments
                    .Where(s => tkt.Coupons.Any(c => c.SameSegment(context, s))).ToArray();

                // Uses the same match as OnIsAcceptAsync. For example, mask LH100-199 accepts an
                // LH segment numbered "150" but not "200", and mask 150 accepts flight 150 of any
                // carrier.
                return TrueFalse(segments
                    .Any(s => _flightTestList.Any(t => (t.Carrier == null || t.Carrier == s.MarketingCarrierCode) && int.TryParse(s.FlightNumber, out var fNo) &&
                                                       ((!t.Range.HasValue && t.Flight == fNo) ||
                                                        (t.Range.HasValue && t.Flight <= fNo &&
                                                         fNo <= t.Range.Value)))
                    ));
            }
            else
            {
                // Without a booking, the coupons themselves are tested, and the carrier is
                // compared with CarrierCode instead of the marketing carrier.
                return TrueFalse(tkt.Coupons.Any(cpn =>
                {
                    // Unlike the segment path, a non-numeric FlightNo is not skipped but read as
                    // 0, so it can still match a mask whose flight or range covers 0.
                    if (!int.TryParse(cpn.FlightNo, out var fNo))
                        fNo = 0;
                    return _flightTestList.Any(t => (t.Carrier == null || t.Carrier == cpn.CarrierCode) &&
                                                    ((!t.Range.HasValue && t.Flight == fNo) ||
                                                     (t.Range.HasValue && t.Flight <= fNo && fNo <= t.Range.Value)));
                }));
            }
        }

        /// <summary>
        /// Combines the title with the normalized mask list from Flights, which interpolates as
        /// empty text when no masks are held.
        /// </summary>
        public override string ToString()
        {
            return $"\"{DisplayName}\" FlightMasks={Flights}";
        }
    }
}
