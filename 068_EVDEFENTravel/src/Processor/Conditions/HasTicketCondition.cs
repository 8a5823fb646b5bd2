/*
 * Decides whether a GDS booking counts as ticketed. It loads the booking's tickets and drops
 * non-actual ones unless voided tickets are requested. When AllSegsAndPaxs is set, it then checks
 * that every passenger has each real flight segment covered, and finally compares ticket issue
 * times using CompareOp. Every path that returns False first records its own history item, so the
 * reason for the failure can be traced. Segment coverage comes from tiny-ticket descriptors when
 * any actual ticket is not synchronized; otherwise it comes from full tickets when all of them
 * load, and from tiny descriptors when some do not.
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
using EVDEFEN.Processor;
using EVDEFEN.Processor.Attributes;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.History.Conditions;

namespace EVDEFEN.Travel.Processor.Conditions
{
    /// <remarks>
    /// Add: all segments check + filter on IsActual
    /// Add: add new error if no tickets
    /// </remarks>    
    [ConditionGroup(Group = "Ticket", Order = 8)]
    [Obsolete("Use HasNonTicketedPaxSegCondition, TicketValidForFlightCondition, TicketCouponStatusCondition or BookingAgeCondition (with EventHappenTypeEnum.TicketWasIssued)")]
    public class HasTicketCondition : GdsBookingCondition
    {
        /// <summary>
        /// Per-passenger record of the real flight segments that no ticket covers; the collected
        /// array is passed to the ticketless history item.
        /// </summary>
        public class Ticketless
        {
            public string PaxFullName;
            public string PaxType;
            public string PaxIndex;
            public string PaxCrypticIndex;

            public GdsFlightSegment[] Segments;

            public Ticketless() { }

            /// <summary>
            /// Copies the passenger's identity into fields and keeps a reference to the given
            /// segment array.
            /// </summary>
            public Ticketless(GdsPassenger pax, GdsFlightSegment[] nonTicketedSegments)
            {
                this.PaxFullName = pax.FullName;
                this.PaxType = pax.PaxType;
                this.PaxIndex = pax.PaxIndex;
                this.PaxCrypticIndex = pax.PaxIndexCryptic;
                this.Segments = nonTicketedSegments;
            }
        }

        public class TicketIssue
        {
            public string TicketNumber;

            public string PaxFullName;
            public string PaxType;
            public string PaxIndex;
            public string PaxCrypticIndex;

            public DateTime Issued;

            public TicketIssue() { }

            public TicketIssue(string ticketNo, GdsPassenger pax, DateTime issued)
            {
                this.TicketNumber = ticketNo;

                // The passenger may not be resolvable for a ticket, in which case all passenger
                // fields stay null while the ticket number and issue date are still kept.
                this.PaxFullName = pax?.FullName;
                this.PaxType = pax?.PaxType;
                this.PaxIndex = pax?.PaxIndex;
                this.PaxCrypticIndex = pax?.PaxIndexCryptic;

                this.Issued = issued;
            }
        }
        /// <summary>
        /// New instances start with the per-passenger segment coverage check switched on.
        /// </summary>
        public HasTicketCondition()
            : base("Ticket", true)
        {
            this.AllSegsAndPaxs = true;
        }

        /// <summary>
        /// Only read by the Later and Earlier comparisons; when it is null those comparisons are
        /// skipped and the evaluation ends in True.
        /// </summary>
        [Display(ResourceType = typeof(I18n.GlobalStrings), Name = "HasTicketCondition_IssuedTime")]
        [Similar]
        public TimeSpan? IssuedTime { get; set; }

        [Display(ResourceType = typeof(I18n.GlobalStrings), Name = "HasTicketCondition_CompareOp_Name")]
        [EnumDataType(typeof(TimeCompareOperationEnum))]
        [UIHint(nameof(TimeCompareOperationEnum))]
        [Similar]
        public TimeCompareOperationEnum CompareOp { get; set; }

        [Display(ResourceType = typeof(I18n.GlobalStrings), Name = "HasTicketCondition_AllSegsAndPaxs")]
        [Similar]
        public bool AllSegsAndPaxs { get; set; }

        [Display(ResourceType = typeof(I18n.GlobalStrings), Name = "HasTicketCondition_LookForVoided")]
        [Similar]
        public bool LookForVoided { get; set; }

        /// <summary>
        /// Has an effect only together with LookForVoided, because non-actual tickets are otherwise
        /// removed before this flag is looked at.
        /// </summary>
        [Display(Name = "Ignore tickets voided by the system.")]
        [Similar]
        public bool ExceptSystemVoid { get; set; }

        public override bool HasProperties => true;
        public override string DisplayName
        {
            get
            {
                // Later and Earlier get a specific title only for a positive IssuedTime; a zero,
                // negative or missing value, and any other operator, falls back to the base title.
                switch (this.CompareOp)
                {
                    case TimeCompareOperationEnum.Later:
                        if (IssuedTime != null && IssuedTime > TimeSpan.Zero)
                        {
                            return string.Format(I18n.GlobalStrings.ConditionTitle_HasTicket_Later, this.IssuedTime.ToHumanString());
                        }
                        break;

                    case TimeCompareOperationEnum.Earlier:
                        if (IssuedTime != null && IssuedTime > TimeSpan.Zero)
                        {
                            return string.Format(I18n.GlobalStrings.ConditionTitle_HasTicket_Earlier, this.IssuedTime.ToHumanString());
                        }
                        break;

                    case TimeCompareOperationEnum.Today:
                        return string.Format(I18n.GlobalStrings.ConditionTitle_HasTicket_Today);
                }

                return I18n.GlobalStrings.ConditionTitle_HasTicket_Base;
            }
        }

        protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, EVDEFEN.Travel.DataFabric.Gds.GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            var bookTickets = await book.GetTicketsAsync(context, ct, false).ConfigureAwait(false);
            if (bookTickets == null || bookTickets.Length == 0)
            {
                await HistoryItemHasTicketConditionNoTickets.RecordAsync(context, session, this, ct).ConfigureAwait(false);
                return False;
            }

            // Example: a voided ticket with IsActual false is kept only when LookForVoided is on.
            // With ExceptSystemVoid also on, it is dropped if IsSystemVoid is true, while a null
            // IsSystemVoid counts as false and keeps it.
            var tickets = LookForVoided ? bookTickets.ToArray() : bookTickets.Where(t => t.IsActual).ToArray();
            if (LookForVoided && ExceptSystemVoid)
                tickets = tickets.Where(t => t.IsActual || !t.IsSystemVoid.GetValueOrDefault()).ToArray();

            // Separates "tickets exist but none survive the filter" from the earlier "booking has
            // no tickets at all" history item.
            if (!tickets.Any())
            {
                await HistoryItemHasTicketConditionNoValidTickets.RecordAsync(context, session, this, ct).ConfigureAwait(false);
                return False;
            }

            if (AllSegsAndPaxs)
            {
                List<Ticketless> ticketless = new List<Ticketless>();
                var passengers = book.GetPassengers(context, false);
                var lastPqs = book.GetLastPQs(context, false);

                foreach (var pax in passengers)
                {
                    // Tickets are tied to passengers by passenger index through the tattoo
                    // comparer, not by name.
                    var paxTinyTickets = tickets.Where(tix => PaxTattoosComparer.Default.Equals(tix.PaxIndex, pax.PaxIndex)).ToArray();
                    // We have paxTinyTickets with EntityNotFound - try to work with GdsTicket having SyncState.Synchronized (don't need to download big tickets)
                    var nonSyncTickets = paxTinyTickets.Where(t => (t.SyncState != SyncStateEnum.Synchronized || t.GetTicket(context, false)?.SyncState != SyncStateEnum.Synchronized) && t.IsActual).ToArray();
                    // Actual tickets that are unsynchronized, either as tiny records or as full
                    // tickets, switch this passenger to the tiny-descriptor path below, so no full
                    // ticket is trusted there.
                    var realFlightSegments = book.GetRealFlightSegments(context, false);
                    if (nonSyncTickets.Any())
                    {
                        // 1. Try to work with GdsTicketTiny
                        Serilog.Log.ForContext<HasTicketCondition>().Debug("try to work with GdsTicketTiny as we have problem with getting main ticket");
                        // A segment is ticketless only if every ticket of the passenger has
                        // descriptors and none of them equals it. A ticket without descriptors
                        // therefore counts as covering everything. A passenger with no tickets
                        // gets all segments, because All over an empty set is true.
                        var nonTicketedSegments = realFlightSegments.Where(s => paxTinyTickets.All(t => (t.FlightSegmentDescriptors?.Length > 0) && t.FlightSegmentDescriptors.All(d => !d.Equals(s)))).ToArray();
                        // Removes the infant domestic exemption before the passenger is judged.
                        nonTicketedSegments = await IgnoreNonTicketingSegmentsAsync(context, session, pax, lastPqs, nonTicketedSegments, this, ct).ConfigureAwait(false);
                        // Passengers whose segments are all covered or exempted add nothing to the
                        // ticketless list.
                        if (nonTicketedSegments.Length == 0)
                            continue;

                        ticketless.Add(new Ticketless(pax, nonTicketedSegments));
                        Serilog.Log.ForContext<HasTicketCondition>().Debug("Add to ticketless. paxTinyTickets:\n{PaxTinyTickets}", string.Join("\n", paxTinyTickets.Select(x => $"{x.TicketNo} [{x.StatusString}]:{x.SyncState}")));
                    }
                    else
                    {
                        // Full tickets that failed to load are dropped, so a shorter array means
                        // at least one ticket lacks full data.
                        var bigTickets = paxTinyTickets.Select(tix => tix.GetTicket(context, false)).Where(t => t != null).ToArray();
                        // 2. Try to work with Tickets if Segments info exists (could be several nulls if EntityNotFound)
                        var nonTicketedSegments = bigTickets.Length == paxTinyTickets.Length ?
                                realFlightSegments.Where(fs => paxTinyTickets.All(tix =>
                                {
                                    // Here a ticket without segment data counts as not covering
                                    // the segment, the opposite of the first path. Matching uses
                                    // only departure and arrival codes, so one coupon covers every
                                    // segment with the same city pair, and a null descriptor makes
                                    // the ticket count as covering.
                                    var ticketSegments = bigTickets.FirstOrDefault(t => t.TicketNo == tix.TicketNo)?.GetSegmentDescriptors();
                                    return ticketSegments == null || !ticketSegments.Any() || ticketSegments.All(sd => sd != null && (sd.DepartureCode != fs.DepartureCode || sd.ArrivalCode != fs.ArrivalCode));
                                })).ToArray() :
                                // 3. Or on SegmentDescriptors
                                realFlightSegments.Where(fs => paxTinyTickets.All(tix =>
                                {
                                    // Fallback used when some full ticket could not be loaded;
                                    // empty or missing descriptors again count as not covering.
                                    var ads = tix.FlightSegmentDescriptors;
                                    return ads == null || !ads.Any() || ads.All(sd => !sd.Equals(fs));
                                })).ToArray();

                        nonTicketedSegments = await IgnoreNonTicketingSegmentsAsync(context, session, pax, lastPqs, nonTicketedSegments, this, ct).ConfigureAwait(false);
                        if (nonTicketedSegments.Length == 0)
                            continue;

                        ticketless.Add(new Ticketless(pax, nonTicketedSegments));
                        Serilog.Log.ForContext<HasTicketCondition>().Debug("Add to ticketless. paxTinyTickets:\n{PaxTinyTickets}", string.Join("\n", paxTinyTickets.Select(x => $"{x.TicketNo} [{x.StatusString}]:{x.SyncState}")));

                    }
                }

                // A single uncovered passenger is enough to fail; all ticketless passengers are
                // recorded together.
                if (ticketless.Count > 0)
                {
                    await HistoryItemHasTicketConditionTicketless.RecordAsync(context, session, this, ticketless.ToArray(), ct).ConfigureAwait(false);
                    return False;
                }
            }

            // NoCheck accepts once the coverage check, if enabled, has passed.
            if (this.CompareOp == TimeCompareOperationEnum.NoCheck)
                return True;

            // The issue date is taken from the full ticket, then from the tiny ticket, and
            // otherwise becomes MinValue. A MinValue date is never "today" and always counts as
            // issued longer ago than any IssuedTime.
            var ticketIssue = tickets
                    .Select(x =>
                        new TicketIssue(x.DisplayTicketNo,
                            x.GetPassenger(context, book),
                            x.GetTicket(context, false)?.IssuedDate ?? x.Issued ?? System.DateTime.MinValue
                        ))
                     .ToArray();

            if (this.CompareOp == TimeCompareOperationEnum.Today)
            {
                // "Today" is judged as a calendar date in the processing time zone, with both now
                // and the issue date converted from UTC.
                var tz = context.ProcessingTimeZoneId;
                var today = DateTime.UtcNow.UtcToTz(tz).Date;
                var notTodayTickets = ticketIssue.Where(x => x.Issued.UtcToTz(tz).Date != today).ToArray();
                if (notTodayTickets.Length == 0)
                    return True;

                await HistoryItemHasTicketConditionNotTodayTickets.RecordAsync(context, session, this, notTodayTickets, ct).ConfigureAwait(false);
                return False;
            }

            // Example: with IssuedTime of 2h, a ticket issued 3h ago gives 3h > 2h and is
            // collected, so the condition fails. Later fails if any ticket is older than
            // IssuedTime, and an age exactly equal to it passes.
            if (this.CompareOp == TimeCompareOperationEnum.Later
                && this.IssuedTime.HasValue)
            {
                var now = DateTime.UtcNow;
                var laterTickets = ticketIssue.Where(x => now.Subtract(x.Issued) > this.IssuedTime).ToArray();
                if (laterTickets.Length == 0)
                    return True;

                await HistoryItemHasTicketConditionIssuedMoreThan.RecordAsync(context, session, this, laterTickets, ct).ConfigureAwait(false);
                return False;
            }
            // The mirror of Later: the condition fails if any ticket was issued less than
            // IssuedTime ago.
            if (this.CompareOp == TimeCompareOperationEnum.Earlier
                && this.IssuedTime.HasValue)
            {
                var now = DateTime.UtcNow;
                var earlierTickets = ticketIssue.Where(x => now.Subtract(x.Issued) < this.IssuedTime).ToArray();
                if (earlierTickets.Length == 0)
                    return True;

                await HistoryItemHasTicketConditionIssuedLessThan.RecordAsync(context, session, this, earlierTickets, ct).ConfigureAwait(false);

                return False;
            }

            // Reached for Later or Earlier without an IssuedTime, and for any other operator
            // value.
            return True;
        }
        /// <summary>
        /// Every validation of this condition reports an error pointing to the replacement
        /// conditions, then runs the base checks.
        /// </summary>
        protected override Task OnCheckAsync(DataContext context, CheckData checkData, CancellationToken ct)
        {
            this.Error.AddError("This condition is out of date and may lead to errors. Please use one of the following conditions instead: : \"Has non-ticketed passenger/segment\", \"Ticket is valid for travel\", \"Ticket coupon status\" or \"Event happened\" conditions");
            return base.OnCheckAsync(context, checkData, ct);
        }

        /// <remarks>
        /// Filter (Ignore) 'all' segments for 'some' passengers if:
        /// All segment ARE DOMESTIC
        /// 1) PASSENGER IS INFANT;
        /// 2) PRICING WAS NOT DONE FOR THIS SEGMENT
        /// </remarks>
        public static async Task<GdsFlightSegment[]> IgnoreNonTicketingSegmentsAsync(DataContext context, EVDEFEN.Travel.DataFabric.Gds.GdsSession session, GdsPassenger pax, GdsFixedPQ[] lastPqs, GdsFlightSegment[] nonTicketedSegments, HasTicketCondition condition, CancellationToken ct)
        {
            // Only infant passengers with at least one uncovered segment can be exempted, and the
            // segment list is returned unchanged otherwise.
            if (EVDEFEN.Travel.DataFabric.Comparer.PaxTypesComparer.Default.Equals("INF", pax.PaxType) && nonTicketedSegments.Length > 0)
            {
                if (session?.DomesticFlightsOfInfantsWithoutTicketsCountryCodes?.Length > 0)
                {
                    foreach (var countryCode in session.DomesticFlightsOfInfantsWithoutTicketsCountryCodes)
                    {
                        // All remaining segments must depart and arrive in the same configured
                        // country; a segment whose place or country is unknown blocks the
                        // exemption for that country.
                        if (nonTicketedSegments.All(seg => seg.GetDeparturePlace(context)?.CountryCode == countryCode && seg.GetArrivalPlace(context)?.CountryCode == countryCode))
                        {
                            // The exemption applies when no last price quote covers exactly these
                            // segments for this passenger, or when that quote's total is missing
                            // or zero. The first country that qualifies empties the list and stops
                            // the loop.
                            var pq = lastPqs.FirstOrDefault(x => x.SameSegments(nonTicketedSegments) && x.HasPax(pax));
                            if (pq == null || pq.Total == null || pq.Total.IsZero)
                            {
                                // A null condition lets callers use the exemption without writing
                                // a history record.
                                if (condition != null)
                                    await HistoryItemHasTicketConditionIgnoredTicketlessInfant.RecordAsync(context, session, condition, pax, nonTicketedSegments, countryCode, ct).ConfigureAwait(false);
                                nonTicketedSegments = Array.Empty<GdsFlightSegment>();
                                break;
                            }
                        }
                    }
                }
            }
            return nonTicketedSegments;
        }

        /// <summary>
        /// Adds design-time warnings about earlier HasNonSynchronizedTicketCondition results,
        /// because unsynchronized tickets push the coverage check onto the less reliable
        /// tiny-descriptor path.
        /// </summary>
        public override void TraceCheck(DataContext context, TracedCondition tracedCondition, StepTrace[] trace, Step tracingStep)
        {
            base.TraceCheck(context, tracedCondition, trace, tracingStep);
            if (AllSegsAndPaxs)
            {
                Condition[] condited = tracedCondition.TrueConditions.Where(x => x is HasNonSynchronizedTicketCondition).ToArray();
                if (condited.Length > 0)
                {
                    this.Error.AddWarning("Non synchronized active tickets is detected on previous checks.\n\t" + string.Join("\r\n\t", (condited.Select(x => "\"" + x.DisplayName + "\""))));
                }

                condited = tracedCondition.CanBeTrueConditions.Where(x => x is HasNonSynchronizedTicketCondition).ToArray();
                if (condited.Length > 0)
                {
                    this.Error.AddWarning("Non synchronized active tickets can be detected on previous checks.\n\t" + string.Join("\r\n\t", (condited.Select(x => "\"" + x.DisplayName + "\""))));
                }

                // If no earlier such condition can be false, nothing ahead of this step filters
                // out bookings with unsynchronized active tickets.
                condited = tracedCondition.FalseConditions.Where(x => x is HasNonSynchronizedTicketCondition).Concat(tracedCondition.CanBeFalseConditions.Where(x => x is HasNonSynchronizedTicketCondition)).ToArray();
                if (condited.Length == 0)
                {
                    this.Error.AddWarning("No checks to discard non synchronized active tickets.\nUse \"Tickets are synchronized\" condition to check.");
                }
            }
        }
    }
}
