/*
 * Decides whether a ticket's coupons disagree with the flight segments of the booking it belongs
 * to. Both OnIsAcceptAsync overloads find the booking, or record a not-found history item and
 * return False. If the booking has no itinerary history, they fetch it through a GDS session, then
 * hand off to CheckTicketAsync. CheckTicketAsync narrows ComparedParameters, gets the coupon
 * differences from HasMismatchedCouponsCondition, and records them. When a departure-time
 * threshold is set, it may strip the DepartureTime flag from individual differences, and then it
 * lets CalculateMismatches decide the outcome. Every exit writes a history item before returning
 * True or False.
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
    /// Defines the condition to check if the ticket or current coupons has been mismatched to the booking.
    /// </summary>
    public class HasMismatchedCouponsTicketCondition : TicketCondition
    {
        /// <summary>
        /// Coupon-level flags for carrier, flight, class, and departure and arrival fields; unlike
        /// AllowedParameters it leaves out SegmentRemoved, SegmentStatus and AlternativeRoute.
        /// </summary>
        public const ComparedCouponParametersEnum CouponChecks = ComparedCouponParametersEnum.MarketingCarrier
                                                                 | ComparedCouponParametersEnum.FlightNumber
                                                                 | ComparedCouponParametersEnum.ClassOfService
                                                                 | ComparedCouponParametersEnum.DepartureTime
                                                                 | ComparedCouponParametersEnum.DepartureDate
                                                                 | ComparedCouponParametersEnum.DepartureButNotCity
                                                                 | ComparedCouponParametersEnum.DepartureCity
                                                                 | ComparedCouponParametersEnum.ArrivalButNotCity
                                                                 | ComparedCouponParametersEnum.ArrivalCity;

        /// <summary>
        /// Upper bound for ComparedParameters: CheckTicketAsync masks the user's selection with
        /// this set, and CalculateDifferencesAsync always receives the full set.
        /// </summary>
        public const ComparedCouponParametersEnum AllowedParameters = ComparedCouponParametersEnum.MarketingCarrier
                                                                      | ComparedCouponParametersEnum.FlightNumber
                                                                      | ComparedCouponParametersEnum.ClassOfService
                                                                      | ComparedCouponParametersEnum.DepartureTime
                                                                      | ComparedCouponParametersEnum.DepartureDate
                                                                      | ComparedCouponParametersEnum.DepartureButNotCity
                                                                      | ComparedCouponParametersEnum.DepartureCity
                                                                      | ComparedCouponParametersEnum.SegmentRemoved
                                                                      | ComparedCouponParametersEnum.ArrivalButNotCity
                                                                      | ComparedCouponParametersEnum.ArrivalCity
                                                                      | ComparedCouponParametersEnum.SegmentStatus
                                                                      | ComparedCouponParametersEnum.AlternativeRoute;

        /// <summary>
        /// Defines the segment statuses treated as normal by default.
        /// </summary>
        public static readonly string[] DefaultNormalStatuses = ["HK", "TK", "SC", "RR", "KK", "SS", "LK"];

        /// <summary>
        /// Defines parts of segments
        /// </summary>
        [Flags]
        public enum RoutePartTypeEnum
        {
            /// <summary>
            /// Values are powers of two so they can be combined with |; because Other is 0,
            /// HasFlag(Other) is true for any value.
            /// </summary>
            Other = 0,
            First = 1,
            Destination = 2,
            Return = 4,
            Last = 8
        }

        /// <summary>
        /// Undefined and All get fixed sentences; any other selection is turned into text by the
        /// helper, split on commas and rejoined with "or".
        /// </summary>
        public override string DisplayName
        {
            get
            {
                // Once CheckTicketAsync has run, Undefined has been replaced by AllowedParameters,
                // so this branch only shows before the first check.
                if (ComparedParameters == ComparedCouponParametersEnum.Undefined) return "Ticket has coupons that do not correspond to segments.";
                if (ComparedParameters == ComparedCouponParametersEnum.All) return "Ticket has coupons that do not correspond to segments by all check parameters.";
                string[] parameters = ComparedCouponParametersEnumHelper.DifferencesToHumanString(ComparedParameters).Split(',');
                return "Ticket coupon mismatch in " + parameters.ToHumanString("or") + ".";
            }
        }

        public override bool HasProperties { get { return true; } }

        public override string NameOfBlock { get { return "Coupons and segments do not match"; } }

        public override string Description
        {
            get { return "Allows to check if ticket coupons differ from the corresponding PNR segments in the specified parameters."; }
        }

        /// <summary>
        /// Gets or sets the compared coupons differences.
        /// </summary>
        [UIHint("ComparedCouponParametersConditionEnum")]
        [Similar]
        public ComparedCouponParametersEnum ComparedParameters { get; set; }

        /// <summary>
        /// Gets or sets the departure time difference.
        /// </summary>
        [Similar]
        public TimeSpan? DepTimeDifference { get; set; }

        /// <summary>
        /// Gets or sets segment order type to check departure time difference.
        /// </summary>
        [Similar]
        public SegmentOrderTypeEnum DepTimeSegmentOrderType { get; set; }

        /// <summary>
        /// Gets or sets departure time shift type.
        /// </summary>
        [Similar]
        public TimeShiftEnum DepTimeShiftType { get; set; }

        /// <summary>
        /// Gets or sets departure time shift.
        /// If it is true, time shift should be less than value.
        /// If it is false, time shift should be more than value.
        /// </summary>
        [Similar]
        public bool DepTimeShiftLessThan { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to Use Or logic
        /// </summary>
        [Similar]
        public bool UseOrLogic { get; set; }

        /// <summary>
        /// Passed straight to CalculateDifferencesAsync as its useCurrentStateOnly argument.
        /// </summary>
        [Similar]
        public bool UseCurrentStateOnly { get; set; }

        /// <summary>
        /// Tiny-ticket entry point: it loads the booking first and the full ticket last, because
        /// the booking may need to be placed in the context before the ticket is fetched.
        /// </summary>
        protected override async Task<ConditionResultEx> OnIsAcceptAsync(GdsEnum gds, GdsTicketTiny ticketTiny, DataContext context, CancellationToken ct)
        {
            GdsBooking book = await ticketTiny.GetGdsBookingAsync(context, ct).ConfigureAwait(false);
            if (book == null)
            {
                await HistoryItemBookingForTicketNotFound.RecordAsync(context, Id, ticketTiny.DisplayTicketNo, false, null, ct).ConfigureAwait(false);
                return False;
            }

            // The session may stay null when the booking already carries itinerary history, so
            // CheckTicketAsync and the history recorders can receive a null session.
            GdsSession session = GdsSession.GetSessionFromContext(context, gds, false);
            if (book.ItineraryHistory == null)
            {
                // A session is opened only when history is missing, using the booking's OpenPcc
                // and falling back to HomePCC.
                if (session == null) session = await GetOrOpenGdsSessionAsync(context, book.GdsType, book.OpenPcc ?? book.HomePCC, null, ct).ConfigureAwait(false);
                ItineraryHistory history = await session.GetItineraryHistoryAsync(context, book, ct).ConfigureAwait(false);
                // A null history leaves the booking without itinerary history; the check still
                // continues.
                if (history != null) await book.SetItineraryHistoryAsync(context, history, ct).ConfigureAwait(false);
            }

            // Stores the booking under its LockId only when the context returns an empty booking
            // set; a null set gives null == false, which is false, so nothing is stored.
            if (context.GetObjects<GdsBooking>(false)?.Any() == false) context[book.LockId] = book;      // Need to refresh booking

            GdsTicket tkt = await ticketTiny.GetTicketAsync(context, ct: ct).ConfigureAwait(false);
            return await CheckTicketAsync(context, session, book, tkt, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Full-ticket entry point: the same steps as the tiny overload, but it passes the ticket's
        /// booking error to the not-found record and the ticket itself to the history lookup, and
        /// it has no context refresh step.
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

            return await CheckTicketAsync(context, session, book, tkt, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// The caller must have resolved the booking; session may be null, as explained above.
        /// </summary>
        private async Task<ConditionResultEx> CheckTicketAsync(DataContext context, GdsSession session, GdsBooking book, GdsTicket ticket, CancellationToken ct)
        {
            // Writes back to the property. Undefined becomes every allowed flag, and otherwise any
            // flag outside AllowedParameters is cleared; for example, a selection containing
            // EndCity loses that bit here.
            if (ComparedParameters == ComparedCouponParametersEnum.Undefined)
                ComparedParameters = AllowedParameters;
            else ComparedParameters &= AllowedParameters;

            // Differences are computed over all allowed parameters for this single ticket;
            // ComparedParameters only filters them later in CalculateMismatches. DisplayName here
            // already reflects the narrowed selection.
            var results = await HasMismatchedCouponsCondition.CalculateDifferencesAsync(context, session, book, [ticket], DisplayName, true, DefaultNormalStatuses, AllowedParameters, ct, useCurrentStateOnly: UseCurrentStateOnly).ConfigureAwait(false);
            // Records the unfiltered results together with the booking's real flight segments,
            // before any departure-time flags are removed.
            await HistoryItemHasMismatchedCouponsTicketConditionResultV2.RecordAsync(context, session, this, book.GetRealFlightSegments(context, false), ticket, results, ct).ConfigureAwait(false);

            // Coupon change history is written only for results that contain at least one
            // difference whose type is not Undefined.
            if (results.Length > 0 && results.Any(x => x.Differences.Any(d => d.DifferenceType != ComparedCouponParametersEnum.Undefined)))
            {
                await HistoryItemCouponChangeHistory.RecordAsync(context, session, results.Where(x => x.Differences.Any(d => d.DifferenceType != ComparedCouponParametersEnum.Undefined)), ct).ConfigureAwait(false);
            }

            // The post-filter runs only when a threshold is set. It edits each difference's
            // DifferenceType in place, so CalculateMismatches below sees the reduced flags.
            if (results.Length > 0 && DepTimeDifference.HasValue)
            {
                foreach (var resultV2 in results)
                {
                    foreach (HasMismatchedCouponsCondition.DifferenceV2 difference in resultV2.Differences)
                    {
                        if (!difference.FilteredDifferenceType.HasFlag(ComparedCouponParametersEnum.DepartureTime))
                        {
                            continue; // Only accepted DepartureTime difference
                        }

                        if (!difference.DepartureShift.HasValue)
                        {
                            continue; // No data to compare
                        }

                        // The shift is signed: negative means earlier and positive means later, as
                        // the ToEarlier and ToLater cases below read it.
                        TimeSpan timeShift = difference.DepartureShift.Value;

                        // (book.ReturnPlaceCode ?? "") to avoid false casts in formation deltas at array end when ReturnPlaceCode is empty
                        if (DepTimeSegmentOrderType == SegmentOrderTypeEnum.FirstInOutBound && (difference.Coupons.FirstOrDefault()?.DepartureCode != book.DepartureCode && difference.Coupons.FirstOrDefault()?.DepartureCode != (book.ReturnPlaceCode ?? "")))
                        {
                            // Skip differences not linked with FirstInOutBound segments
                            Logger.Debug("Drop DepartureTime as not FirstInOutBound {@Difference}", difference.ToDump());
                            // Only the DepartureTime bit is cleared, so other differences on the
                            // same entry still count.
                            difference.DifferenceType &= ~ComparedCouponParametersEnum.DepartureTime;
                            continue;
                        }

                        // DepTimeDifference is already checked for DataAnnotations.Required from the Desktop side, so it's not null here.
                        switch (DepTimeShiftType)
                        {
                            // ToEarlier keeps zero or negative shifts: a +30 min shift loses the
                            // flag, while a -30 min shift goes on to the threshold test.
                            case TimeShiftEnum.ToEarlier:
                                if (timeShift > TimeSpan.Zero)
                                {
                                    Logger.Debug("Drop DepartureTime as DepartureShift is positive {@Difference}", difference.ToDump());
                                    difference.DifferenceType &= ~ComparedCouponParametersEnum.DepartureTime;
                                    continue;
                                }
                                break;
                            // ToLater is the mirror case: a -30 min shift loses the flag, and zero
                            // or positive shifts are kept.
                            case TimeShiftEnum.ToLater:
                                if (timeShift < TimeSpan.Zero)
                                {
                                    Logger.Debug("Drop DepartureTime as DepartureShift is negative {@Difference}", difference.ToDump());
                                    difference.DifferenceType &= ~ComparedCouponParametersEnum.DepartureTime;
                                    continue;
                                }
                                break;
                            case TimeShiftEnum.Any:
                                break;
                            // An unknown shift type throws, which aborts the whole check rather
                            // than skipping one difference.
                            default:
                                throw new ArgumentOutOfRangeException();
                        }

                        // Takes the absolute value so the threshold compares magnitude only; for
                        // example, -45 min becomes 45 min.
                        if (timeShift < TimeSpan.Zero) timeShift = timeShift.Negate();

                        // With the flag set, shifts up to the threshold keep the flag: with a 1 h
                        // threshold, 90 min is dropped and 60 min is kept. Without the flag,
                        // shifts below the threshold are dropped; a shift equal to the threshold
                        // is kept either way.
                        if (DepTimeShiftLessThan)
                        {
                            if (timeShift > DepTimeDifference)
                            {
                                Logger.Debug("Drop DepartureTime as DepartureShift is more than threshold {@Difference}", difference.ToDump());
                                difference.DifferenceType &= ~ComparedCouponParametersEnum.DepartureTime;
                            }
                        }
                        else
                        {
                            if (timeShift < DepTimeDifference)
                            {
                                Logger.Debug("Drop DepartureTime as DepartureShift is less than threshold {@Difference}", difference.ToDump());
                                difference.DifferenceType &= ~ComparedCouponParametersEnum.DepartureTime;
                            }
                        }
                    }
                }
            }

            // Applies the narrowed ComparedParameters and the Or/And choice to the filtered
            // results; any returned ticket result makes the condition true.
            HasMismatchedCouponsCondition.TicketResultV2[] awaitedFails = HasMismatchedCouponsCondition.CalculateMismatches(ComparedParameters, UseOrLogic, results);
            if (awaitedFails.Length > 0)
            {
                await HistoryItemHasMismatchedCouponsTicketConditionTrueV2.RecordAsync(context, session, this, awaitedFails, ct).ConfigureAwait(false);
                return True;
            }
            // On the false path the complete results are recorded, not only the failures.
            await HistoryItemHasMismatchedCouponsTicketConditionFalseV2.RecordAsync(context, session, this, results, ct).ConfigureAwait(false);
            return False;
        }
    }
}
