/*
 * Decides whether a booking's ticket coupons disagree with its flight segments on route-related
 * points. Both entry points, the whole booking or a single ticket, pass full tickets to
 * CheckTicketsAsync. It normalizes the configured flags, asks
 * HasMismatchedCouponsCondition.CalculateDifferencesAsync for every supported difference kind, and
 * then filters those results through CalculateAwaitedFails using the configured flags. Each
 * outcome is written to history: no tickets, a match, tickets out of sync, or no match. Matches
 * are checked before sync state, so a matching coupon returns true even when some tickets are out
 * of sync.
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
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions
{
    /// <summary>
    /// Places the condition in the "Schedule changes" group at position 8; the constructor passes
    /// the same group text to the base class.
    /// </summary>
    [ConditionGroup(Group = "Schedule changes", Order = 8)]
    public class HasRouteMismatchCouponsCondition : GdsBookingCondition
    {
        /// <summary>
        /// Holds only the route and connection-count flags; compared with AllowedParameters it
        /// leaves out SegmentRemoved, SegmentStatus and AlternativeRoute.
        /// </summary>
        public const ComparedCouponParametersEnum RouteChecks = ComparedCouponParametersEnum.EndButNotCity
                                                                | ComparedCouponParametersEnum.EndCity
                                                                | ComparedCouponParametersEnum.DestinationButNotCity
                                                                | ComparedCouponParametersEnum.DestinationCity
                                                                | ComparedCouponParametersEnum.ReturnButNotCity
                                                                | ComparedCouponParametersEnum.ReturnCity
                                                                | ComparedCouponParametersEnum.OriginButNotCity
                                                                | ComparedCouponParametersEnum.OriginCity
                                                                | ComparedCouponParametersEnum.ConnectionNumberIncreased
                                                                | ComparedCouponParametersEnum.ConnectionNumberDecreased;

        /// <summary>
        /// The full flag set this condition handles. CheckTicketsAsync uses this same combination
        /// three times: as the fallback for Undefined, as the mask for configured values, and as
        /// the set requested from CalculateDifferencesAsync.
        /// </summary>
        public const ComparedCouponParametersEnum AllowedParameters = ComparedCouponParametersEnum.SegmentRemoved
                                                                      | ComparedCouponParametersEnum.EndButNotCity
                                                                      | ComparedCouponParametersEnum.EndCity
                                                                      | ComparedCouponParametersEnum.DestinationButNotCity
                                                                      | ComparedCouponParametersEnum.DestinationCity
                                                                      | ComparedCouponParametersEnum.ReturnButNotCity
                                                                      | ComparedCouponParametersEnum.ReturnCity
                                                                      | ComparedCouponParametersEnum.OriginButNotCity
                                                                      | ComparedCouponParametersEnum.OriginCity
                                                                      | ComparedCouponParametersEnum.ConnectionNumberIncreased
                                                                      | ComparedCouponParametersEnum.ConnectionNumberDecreased
                                                                      | ComparedCouponParametersEnum.SegmentStatus
                                                                      | ComparedCouponParametersEnum.AlternativeRoute;

        /// <summary>
        /// New instances treat out-of-sync tickets as a match. They compare the RouteChecks flags
        /// plus AlternativeRoute, so SegmentRemoved and SegmentStatus are off by default.
        /// </summary>
        public HasRouteMismatchCouponsCondition() : base("Schedule changes", true)
        {
            NonSyncIsTrue = true;
            ComparedParameters = ComparedCouponParametersEnum.EndButNotCity
                                 | ComparedCouponParametersEnum.EndCity
                                 | ComparedCouponParametersEnum.DestinationButNotCity
                                 | ComparedCouponParametersEnum.DestinationCity
                                 | ComparedCouponParametersEnum.ReturnButNotCity
                                 | ComparedCouponParametersEnum.ReturnCity
                                 | ComparedCouponParametersEnum.OriginButNotCity
                                 | ComparedCouponParametersEnum.OriginCity
                                 | ComparedCouponParametersEnum.ConnectionNumberIncreased
                                 | ComparedCouponParametersEnum.ConnectionNumberDecreased
                                 | ComparedCouponParametersEnum.AlternativeRoute;
        }

        public override bool HasProperties => true;

        public override string NameOfBlock => "Coupon route differs from segments";

        /// <summary>
        /// Flags selected by the user, read by DisplayName and CalculateAwaitedFails.
        /// CheckTicketsAsync writes its normalized value back here, so after a check Undefined has
        /// become the full allowed set and bits outside that set are cleared.
        /// </summary>
        [UIHint("ComparedRouteCouponParametersConditionEnum")]
        [Similar]
        public ComparedCouponParametersEnum ComparedParameters { get; set; }

        /// <summary>
        /// The result returned when no coupon passes the filter but at least one ticket is out of
        /// sync.
        /// </summary>
        [Similar]
        public bool NonSyncIsTrue { get; set; }

        /// <summary>
        /// When set, the out-of-sync path also attaches an email to the work item, built from the
        /// recorded history event.
        /// </summary>
        [Similar]
        public bool NotifyOnNonSync { get; set; }

        public override string DisplayName
        {
            get
            {
                // Undefined gets a generic title. Because CheckTicketsAsync replaces Undefined
                // with the full set, this branch is no longer taken on the same instance after a
                // check.
                if (ComparedParameters == ComparedCouponParametersEnum.Undefined)
                    return "Coupon route differs from segments.";
                // The helper's comma-joined text is split back into its parts so they can be
                // joined again with "or", which lists the selected kinds as alternatives.
                string[] differenceTypes = ComparedCouponParametersEnumHelper.DifferencesToHumanString(ComparedParameters, ",").Split(',');
                return $"Ticket coupon mismatch in {StringHelper.ToHumanString(differenceTypes, "or")}.";
            }
        }

        public override string Description
            => "Allows you to check if the route of any ticket coupon differs from the route of corresponding segment.";

        protected override async Task<ConditionResultEx> OnIsAcceptAsync(WorkItem item, GdsBooking book, Gds.GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            // Loads the lightweight ticket list first; full tickets are loaded one by one below.
            GdsTicketTiny[] tinyTickets = await book.GetTicketsAsync(context, ct).ConfigureAwait(false);

            // Saves the current hints so the temporary flag can be removed even if loading a
            // ticket throws.
            BackendHintEnum backendHints = context.BackendHints;
            GdsTicket[] tickets;
            try
            {
                // DisableIncidentPnrHack is set only while full tickets load. Tickets that load as
                // null are dropped, so the array can be empty, which CheckTicketsAsync handles as
                // the no-tickets case.
                context.BackendHints |= BackendHintEnum.DisableIncidentPnrHack;
                tickets = tinyTickets.Select(t => t.GetTicket(context)).Where(x => x != null).ToArray();
            }
            finally
            {
                context.BackendHints = backendHints;
            }

            return await CheckTicketsAsync(context, item, session, book, tickets, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Single-ticket entry point that skips loading and checks only the given ticket against
        /// the booking.
        /// </summary>
        protected override Task<ConditionResultEx> OnIsAcceptTktAsync(WorkItem item, GdsTicket tkt, GdsBooking book, Gds.GdsSession session, DataContext context, List<ConditionRestriction> restrictions, CancellationToken ct)
        {
            return CheckTicketsAsync(context, item, session, book, new[]{tkt}, ct);
        }

        private async Task<ConditionResultEx> CheckTicketsAsync(DataContext context, WorkItem item, Gds.GdsSession session, GdsBooking book, GdsTicket[] tickets, CancellationToken ct)
        {
            // With no tickets there is nothing to compare, so the result is false, recorded with
            // its own history entry.
            if(tickets.Length == 0)
            {
                HistoryItemHasRouteMismatchCouponsConditionNoTickets.Record(context, session, this);
                return False;
            }

            // Normalizes the stored flags. Undefined (zero) is widened to the full allowed set,
            // and any other value is masked to that set, dropping bits outside it. For example,
            // OriginCity plus a bit outside the set keeps only OriginCity. DisplayName, passed to
            // the next call, shows the normalized value.
            if (ComparedParameters == ComparedCouponParametersEnum.Undefined)
                ComparedParameters = ComparedCouponParametersEnum.SegmentRemoved
                                     | ComparedCouponParametersEnum.EndButNotCity
                                     | ComparedCouponParametersEnum.EndCity
                                     | ComparedCouponParametersEnum.DestinationButNotCity
                                     | ComparedCouponParametersEnum.DestinationCity
                                     | ComparedCouponParametersEnum.ReturnButNotCity
                                     | ComparedCouponParametersEnum.ReturnCity
                                     | ComparedCouponParametersEnum.OriginButNotCity
                                     | ComparedCouponParametersEnum.OriginCity
                                     | ComparedCouponParametersEnum.ConnectionNumberIncreased
                                     | ComparedCouponParametersEnum.ConnectionNumberDecreased
                                     | ComparedCouponParametersEnum.SegmentStatus
                                     | ComparedCouponParametersEnum.AlternativeRoute; // Assures backward compatibility
            else
                ComparedParameters &= ComparedCouponParametersEnum.SegmentRemoved
                                      | ComparedCouponParametersEnum.EndButNotCity
                                      | ComparedCouponParametersEnum.EndCity
                                      | ComparedCouponParametersEnum.DestinationButNotCity
                                      | ComparedCouponParametersEnum.DestinationCity
                                      | ComparedCouponParametersEnum.ReturnButNotCity
                                      | ComparedCouponParametersEnum.ReturnCity
                                      | ComparedCouponParametersEnum.OriginButNotCity
                                      | ComparedCouponParametersEnum.OriginCity
                                      | ComparedCouponParametersEnum.ConnectionNumberIncreased
                                      | ComparedCouponParametersEnum.ConnectionNumberDecreased
                                      | ComparedCouponParametersEnum.SegmentStatus
                                      | ComparedCouponParametersEnum.AlternativeRoute;

            // Differences are always computed for every allowed kind, whatever flags are
            // configured, so the history and coupon-change records see all differences. Filtering
            // to the configured flags happens only in CalculateAwaitedFails.
            HasMismatchedCouponsCondition.TicketResultV2[] results = await HasMismatchedCouponsCondition.CalculateDifferencesAsync(context, session, book, tickets, DisplayName, true, HasMismatchedCouponsCondition.DefaultNormalStatuses,
                                                                                                                                   ComparedCouponParametersEnum.SegmentRemoved
                                                                                                                                   | ComparedCouponParametersEnum.EndButNotCity
                                                                                                                                   | ComparedCouponParametersEnum.EndCity
                                                                                                                                   | ComparedCouponParametersEnum.DestinationButNotCity
                                                                                                                                   | ComparedCouponParametersEnum.DestinationCity
                                                                                                                                   | ComparedCouponParametersEnum.ReturnButNotCity
                                                                                                                                   | ComparedCouponParametersEnum.ReturnCity
                                                                                                                                   | ComparedCouponParametersEnum.OriginButNotCity
                                                                                                                                   | ComparedCouponParametersEnum.OriginCity
                                                                                                                                   | ComparedCouponParametersEnum.ConnectionNumberIncreased
                                                                                                                                   | ComparedCouponParametersEnum.ConnectionNumberDecreased
                                                                                                                                   | ComparedCouponParametersEnum.SegmentStatus
                                                                                                                                   | ComparedCouponParametersEnum.AlternativeRoute, ct).ConfigureAwait(false);

            HasMismatchedCouponsCondition.TicketResultV2[] awaitedFails = CalculateAwaitedFails(ComparedParameters, results);

            // Records the raw comparison of the booking's real flight segments against the
            // tickets, whether or not anything matches.
            HistoryItemHasRouteMismatchCouponsConditionResultV2.Record(context, session, this, book.GetRealFlightSegments(context), tickets, results);

            // Coupon-change history is written only for ticket results that have at least one
            // difference with a non-zero type.
            if (results.Length > 0 && results.Any(x => x.Differences.Any(d => d.DifferenceType != 0)))
                await HistoryItemCouponChangeHistory.RecordAsync(context, session, results.Where(x => x.Differences.Any(d => d.DifferenceType != 0)), ct);

            // Any ticket with a difference that passes the configured filter makes the condition
            // true before sync state is looked at.
            if (awaitedFails.Length > 0)
            {
                HistoryItemHasRouteMismatchCouponsConditionTrueV2.Record(context, session, this, awaitedFails);
                return True;
            }

            // Tickets in neither of the two accepted sync states count as out of sync; for them
            // the outcome is taken from NonSyncIsTrue instead of plain false.
            GdsTicket[] nonSync = tickets.Where(x => x.SyncState != SyncStateEnum.Sync && x.SyncState != SyncStateEnum.ChangedInSabre).ToArray();
            if (nonSync.Length > 0)
            {
                // The recorded event is kept because its HTML rendering is passed to the optional
                // email.
                var historyEvent = HistoryItemHasRouteMismatchCouponsConditionNonSync.Record(context, session, this, nonSync);
                if (NotifyOnNonSync)
                {
                    item.AttachEmail(context, NonSyncTicketOnConditionEmail.Send(context, item, DisplayName, book.PNR, historyEvent.ToHtmlString(context), false, 120));
                }
                return NonSyncIsTrue ? True : False;
            }

            // Reached only when tickets exist, nothing passes the filter, and every ticket is in
            // an accepted sync state.
            HistoryItemHasRouteMismatchCouponsConditionFalseV2.Record(context, session, this, results);
            return False;
        }

        /// <summary>
        /// Selects ticket results that have at least one difference that is both of a configured
        /// kind and eligible. A difference is eligible when it has candidate segments, or when the
        /// configured flags include AlternativeRoute, SegmentRemoved or SegmentStatus. Example:
        /// with only OriginCity configured, an OriginCity difference without candidate segments is
        /// ignored, and adding AlternativeRoute makes it count. Results with null or empty
        /// Differences are never selected.
        /// </summary>
        public static HasMismatchedCouponsCondition.TicketResultV2[] CalculateAwaitedFails(ComparedCouponParametersEnum comparedParameters, HasMismatchedCouponsCondition.TicketResultV2[] results)
        {
            // The eligibility test does not depend on the difference's own type. So once any of
            // the three flags is configured, every difference whose type overlaps the configured
            // flags counts, with or without candidate segments.
            return results.Where(ticketResult => ticketResult.Differences is { Length: > 0 } && ticketResult.Differences.Any(diff => ((diff.CandidateSegments is { Length: > 0 }) || comparedParameters.HasFlag(ComparedCouponParametersEnum.AlternativeRoute) || comparedParameters.HasFlag(ComparedCouponParametersEnum.SegmentRemoved) || comparedParameters.HasFlag(ComparedCouponParametersEnum.SegmentStatus)) && (diff.DifferenceType & comparedParameters) != 0)).ToArray();
        }
    }
}
