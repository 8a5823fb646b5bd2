/*
 * Decides whether a ticket's route, built from its flight segments, has changed compared with the
 * route of the booking's current segments. Both OnIsAcceptAsync overloads find the booking, or
 * record a not-found item and return False. They load itinerary history through a GDS session when
 * it is missing, take the ticket's tiny flight segments and call CheckSegmentsAsync.
 * CheckSegmentsAsync returns False when there are no segments. Otherwise it sets the compared
 * flags, computes differences with HasRouteChangesCondition, keeps the awaited fails for the
 * selected flags and returns True when any remain, recording history at each step.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Conditions.History;

namespace EVDEFEN.Travel.Processor.Conditions.TicketConditions
{
    /// <summary>
    /// Defines the condition to check if the ticket route has changed compared to the booking.
    /// </summary>
    public class HasRouteChangesTicketCondition : TicketCondition
    {
        /// <summary>
        /// Route-level flags for end, destination, return and origin points plus connection count
        /// changes; AllowedParameters adds SegmentRemoved and AlternativeRoute to these.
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
        /// Also the default value of ComparedParameters, and the set that CheckSegmentsAsync
        /// substitutes when TakeAnyChange is true or nothing is selected.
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
                                                                      | ComparedCouponParametersEnum.AlternativeRoute;

        public override bool HasProperties { get { return true; } }

        public override string NameOfBlock { get { return "Ticket routing has changed"; } }

        /// <summary>
        /// Unlike the coupon condition there is no special text for All; only Undefined falls back
        /// to the block name.
        /// </summary>
        public override string DisplayName
        {
            get
            {
                if (ComparedParameters == ComparedCouponParametersEnum.Undefined) return NameOfBlock;
                string[] parameters = ComparedCouponParametersEnumHelper.DifferencesToHumanString(ComparedParameters).Split(',');
                return "The route has been changed in " + parameters.ToHumanString("or") + ".";
            }
        }

        public override string Description
        {
            get { return "Allows to compare the route based on ticket coupons with the route based on current PNR segments and check if it has changed."; }
        }

        /// <summary>
        /// Gets or sets the if true compare by any, default value is true.
        /// </summary>
        [Similar]
        public bool TakeAnyChange { get; set; } = true;

        /// <summary>
        /// Gets or sets the compared coupons differences.
        /// </summary>
        [UIHint("ComparedRouteCouponParametersConditionEnum")]
        [Similar]
        public ComparedCouponParametersEnum ComparedParameters { get; set; } = AllowedParameters;

        /// <summary>
        /// Tiny-ticket entry point: the booking is resolved and possibly placed in the context
        /// before the full ticket and its segments are loaded.
        /// </summary>
        protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicketTiny ticketTiny, DataContext context, CancellationToken ct)
        {
            GdsBooking book = await ticketTiny.GetGdsBookingAsync(context, ct).ConfigureAwait(false);
            if (book == null)
            {
                await HistoryItemBookingForTicketNotFound.RecordAsync(context, Id, ticketTiny.DisplayTicketNo, false, null, ct).ConfigureAwait(false);
                return False;
            }

            // The session stays null when the booking already has itinerary history, and the
            // recorders then receive that null session.
            GdsSession session = GdsSession.GetSessionFromContext(context, gds, false);
            if (book.ItineraryHistory == null)
            {
                session = session ?? await GetOrOpenGdsSessionAsync(context, book.GdsType, book.OpenPcc ?? book.HomePCC, null, ct).ConfigureAwait(false);
                ItineraryHistory history = await session.GetItineraryHistoryAsync(context, book, ct).ConfigureAwait(false);
                if (history != null) await book.SetItineraryHistoryAsync(context, history, ct).ConfigureAwait(false);
            }

            // Stores the booking under its LockId when the context holds no bookings yet.
            if (!context.GetObjects<GdsBooking>(false).Any()) context[book.LockId] = book;      // Need to refresh booking

            GdsTicket tkt = await ticketTiny.GetTicketAsync(context, ct: ct).ConfigureAwait(false);
            // A missing ticket yields null segments, which CheckSegmentsAsync reports as "no
            // segments" and answers False.
            GdsTinyFlightSegment[] segments = tkt?.GetTinyFlightSegments(context, false);
            return await CheckSegmentsAsync(context, session, book, segments, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Full-ticket entry point: it passes the booking error and the ticket to history lookups
        /// and skips the context refresh step.
        /// </summary>
        protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicket tkt, DataContext context, CancellationToken ct)
        {
            GdsBooking book = await tkt.GetBookingAsync(context, ct).ConfigureAwait(false);
            if (book == null)
            {
                await HistoryItemBookingForTicketNotFound.RecordAsync(context, Id, tkt.DisplayTicketNo, false, tkt.GetBookingError, ct).ConfigureAwait(false);
                return False;
            }

            GdsSession session = GdsSession.GetSessionFromContext(context, gds, false);
            if (book.ItineraryHistory == null)
            {
                session = session ?? await GetOrOpenGdsSessionAsync(context, book.GdsType, book.OpenPcc ?? book.HomePCC, null, ct).ConfigureAwait(false);
                ItineraryHistory history = await session.GetItineraryHistoryAsync(context, book, tkt, ct).ConfigureAwait(false);
                if (history != null) await book.SetItineraryHistoryAsync(context, history, ct).ConfigureAwait(false);
            }

            GdsTinyFlightSegment[] segments = tkt.GetTinyFlightSegments(context, false);
            return await CheckSegmentsAsync(context, session, book, segments, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// The segments come from the ticket and the booking supplies the current route; either
        /// overload may pass a null session.
        /// </summary>
        private async Task<ConditionResultEx> CheckSegmentsAsync(DataContext context, GdsSession session, GdsBooking book, GdsTinyFlightSegment[] segments, CancellationToken ct)
        {
            // Null or empty segments end the check as False after recording a no-segments item.
            if ((segments == null) || (segments.Length == 0))
            {
                await HistoryItemHasRouteChangesTicketConditionNoSegments.RecordAsync(context, session, this, ct).ConfigureAwait(false);
                return False;
            }
            // Writes back to the property. Because TakeAnyChange defaults to true, the user's
            // selection only takes effect when it is switched off; otherwise flags outside
            // AllowedParameters are cleared.
            if (ComparedParameters == ComparedCouponParametersEnum.Undefined || TakeAnyChange)
                ComparedParameters = AllowedParameters;
            else ComparedParameters &= AllowedParameters;
            // Differences are always computed over all allowed flags, using the normal segment
            // statuses defined on HasMismatchedCouponsCondition, and the condition itself is
            // passed along.
            var results = await HasRouteChangesCondition.CalculateDifferencesAsync(context, session, book, segments, HasMismatchedCouponsCondition.DefaultNormalStatuses, AllowedParameters, ct, this).ConfigureAwait(false);
            // Filtering by the selected flags happens here, before the full results are recorded.
            HasRouteChangesCondition.Difference[] awaitedFails = HasRouteChangesCondition.CalculateAwaitedFails(ComparedParameters, results);
            // Records the booking's real flight segments, the ticket segments and all differences,
            // whatever the outcome.
            await HistoryItemHasRouteChangesTicketConditionResult.RecordAsync(context, session, this, book.GetRealFlightSegments(context, false), segments, results, ct).ConfigureAwait(false);
            if (awaitedFails.Length > 0)
            {
                // Only the differences that matched the selected flags are recorded on the true
                // path.
                await HistoryItemHasRouteChangesTicketConditionTrue.RecordAsync(context, session, this, awaitedFails, ct).ConfigureAwait(false);
                return True;
            }
            await HistoryItemHasRouteChangesTicketConditionFalse.RecordAsync(context, session, this, results, ct).ConfigureAwait(false);
            return False;
        }
    }
}
