/*
 * Prepares a booking for an even ticket exchange and handles other session operations: an office
 * availability check, involuntary refunds, cancelling a whole itinerary, deleting segments and
 * moving a booking between queues. The exchange preparation runs in a fixed order. It checks
 * coupon and segment order, then traveller, carrier and fare consistency, then deletes the
 * existing fares, creates a manual pricing and only then calls the base implementation. Each
 * operation that fails reports the session's LastCommandError. After a successful commit, any
 * warnings are mailed using PNRLock. Two typed caching wrappers satisfy the IGdsSessionCaching
 * contract for PNRViewRS responses.
 */
using System;
using System.Diagnostics;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Serialization;
using BrivoLio.Settings;
using EVDEFEN.Travel.Processor.Conditions;
using static EVDEFEN.Travel.Processor.Conditions.HasMismatchedCouponsCondition;
using EVDEFEN.Travel.Processor.Actions;

namespace EVDEFEN.Travel.Telvonia.DataFabric.Gds
{
    public partial class TelvoniaSession : EVDEFEN.API.Internal.GdsSessionOptimization, EVDEFEN.Travel.DataFabric.Gds.IGdsSessionCaching<SoapWebServices.Telvonia.JallaNex.PNRViewRS>
    {
        #region GdsSession

        /// <summary>
        /// Each check returns an error text as soon as it fails, and often also stores that text on
        /// the ticket's Error. Duplicate tattoos and mixed carriers throw instead of returning. The
        /// fare deletion and fare creation at the end therefore run only when every check has
        /// passed.
        /// </summary>
        protected override async Task<string> OnPrepareBookingForExchange(BrivoLio.DataContext context, EVDEFEN.Travel.DataFabric.GdsBooking book, TicketForExchange[] toExchange, string pricingCreateOffice, CancellationToken ct)
        {
            #region Detect complex routing changes

            foreach (TicketForExchange exchange in toExchange)
            {
                if (exchange.Differences != null)
                {
                    // Coupons and candidate segments are flattened across all differences in list
                    // order, so the ascending-order checks below also compare items that come from
                    // different differences.
                    var coupons = exchange.Differences.Where(d => d.Coupons != null).SelectMany(d => d.Coupons)?.ToArray();
                    var segments = exchange.Differences.Where(d => d.CandidateSegments != null)
                        .SelectMany(d => d.CandidateSegments ?? System.Array.Empty<EVDEFEN.Travel.DataFabric.Gds.IFlightSegment>())?.ToArray();

                    // check if ticket coupons are in ascending order
                    if (coupons != null)
                    {
                        // Starting at index 1 compares each item with the one before it. For
                        // example, coupons 1, 2, 2 fail at i = 2 because 2 <= 2. Empty and
                        // single-item arrays always pass.
                        for (int i = 1; i < coupons.Length; i++)
                        {
                            var prevCouponNo = coupons[i - 1].CouponNo;
                            if(coupons[i].CouponNo <= prevCouponNo)
                            {
                                // The assignment both stores the message on the ticket and yields
                                // it as the return value.
                                return exchange.Error = $"Coupon numbers must be in ascending order, " +
                                    $"check coupons #{coupons[i].CouponNo} and #{prevCouponNo}.";
                            }
                        }
                    }

                    // check if booking segments are in ascending order
                    if (segments != null)
                    {
                        for (int i = 1; i < segments.Length; i++)
                        {
                            var prevSegmentNumber = segments[i - 1].SegmentNumber;
                            var prevArrivalDateTimeUtc = segments[i - 1].GetArrivalDateTimeUtc(context);
                            if (segments[i].SegmentNumber <= prevSegmentNumber)
                            {
                                return exchange.Error = $"Segment numbers must be in ascending order, " +
                                    $"check segments #{segments[i].SegmentNumber} and #{prevSegmentNumber}.";
                            }

                            var departureUtc = segments[i].GetDepartureDateTimeUtc(context);
                            var arrivalUtc = segments[i].GetArrivalDateTimeUtc(context);

                            // Minimum connection time is 30 minutes, strict on the late side. With
                            // a previous arrival at 10:00 UTC, a departure at 10:20 fails because
                            // 10:30 > 10:20, while a departure at 10:30 passes.
                            if (prevArrivalDateTimeUtc.AddMinutes(30) > departureUtc)
                            {
                                return exchange.Error = $"Check for {30}-minutes MCT condition failed, " +
                                    $"check segments #{prevSegmentNumber} and #{segments[i].SegmentNumber}.";
                            }
                        }
                    }
                }
            }
            #endregion

            #region All-or-none condition & same paxType

            // input checks if this booking is suitable for exchange processing
            var ticketsToExchangeTickets = toExchange.Select(tex => tex.Ticket);
            // The tattoo sequence is lazy and is enumerated twice. With tattoos 1, 1, 2 the count
            // is 3 but the distinct count is 2, so the method throws.
            var travelerIDRefs = ticketsToExchangeTickets.Select(t => t.PaxTatoo);

            // check if there are duplicated passenger tatoos
            // ReSharper disable once PossibleMultipleEnumeration
            if (travelerIDRefs.Count() != travelerIDRefs.Distinct().Count())
                throw new PrepareBookingForExchangeException("Duplicated passenger tattoos detected");

            // ReSharper disable once PossibleMultipleEnumeration
            var fareSourceTickets = ticketsToExchangeTickets.GroupBy(t => t.PaxType)
                .Select(pt => pt.First());
            // ReSharper disable once PossibleMultipleEnumeration
            var validatingCarriers = ticketsToExchangeTickets.Select(t => t.CarrierCode).Distinct();
            // Every exchanged ticket must share one carrier. If toExchange is empty, the count is
            // 0 and First below throws InvalidOperationException.
            if (validatingCarriers.Count() > 1)
                throw new PrepareBookingForExchangeException("More than one carrier within tickets to be exchanged, cannot determine validating carrier");
            var validatingCarrier = validatingCarriers.First();

            // The fare function is bound to the PNR here but is used only after the old fares have
            // been deleted.
            var func = new FlxPNRCreateFareFunction(this, book.PNR);
            var bookRealFlightSegments = book.GetRealFlightSegments(context);

            // go over all tickets to be exchanged
            // groups by PQ (PaxType) lead to DC renders
            foreach (var t in toExchange)
            {
                // A ticket with null Differences yields no candidate segments, so each booking
                // segment then has to be covered by a flown coupon.
                var candidateSegments = t.Differences?.SelectMany(df => df.CandidateSegments ?? System.Array.Empty<EVDEFEN.Travel.DataFabric.Gds.IFlightSegment>())
                    ?? Enumerable.Empty<EVDEFEN.Travel.DataFabric.Gds.IFlightSegment>();

                    // ensure all booking segments present in coupon change candidates
                    foreach (var bookSegment in bookRealFlightSegments)
                    {
                        // look for find a match
                        if (!candidateSegments.Any(xs => object.ReferenceEquals(xs, bookSegment)))
                        {
                            // find out the coupon for which the segment exists
                            var flownCoupons = t.Ticket.Coupons.Where(c => c.CouponStatus == EVDEFEN.Travel.DataFabric.GdsTicketCouponStatusEnum.Flown).ToList();
                            // A booking segment counts as covered only when that same object
                            // instance appears among the candidates, since reference equality is
                            // used, not value equality. Otherwise it must match one of this
                            // ticket's flown coupons through SameSegment.
                            var flownCoupon = flownCoupons.FirstOrDefault(c => c.SameSegment(context, bookSegment));

                            if (flownCoupon == null)
                            {
                                // The ticket gets a short message, while the caller gets a
                                // detailed one that names the ticket, the segment tattoo and the
                                // airport codes.
                                t.Error = $"Route change is too complex for current version of Even Exchange";
                                return $"Route change in ticket {t.Ticket.DisplayTicketNo} is too complex for current version of Even Exchange, " +
                                    $"segment tattoo = {bookSegment.Tattoo}, Departure code = {bookSegment.DepartureCode}, Arrival code = {bookSegment.ArrivalCode}";
                            }
                            else
                            {
                                // may be allow to process partially flown tickets
                                if (!TelvoniaSettings.TelvoniaAllowPartiallyFlownEvenExch)
                                {
                                    // When the setting forbids partially flown tickets, the first
                                    // uncovered segment that matches a flown coupon stops the
                                    // whole preparation.
                                    string errorMessage = $"Exchange of partially used ticket {t.Ticket.DisplayTicketNo}, " +
                                        $"coupon {flownCoupon.ToString(false)} for booking segment {bookSegment.ToString()}.";

                                    return t.Error = errorMessage;
                                }

                                // When partially flown tickets are allowed, this is logged once
                                // for each covered segment and the loop continues.
                                Serilog.Log.Debug("Partially used ticket {TicketNo} passed OnPrepareBookingForExchange test for coupons/segments coverage",
                                    t.Ticket.DisplayTicketNo);
                            }
                        }
                    }
                }

            // Passengers are loaded only after every check that needs no passenger data has
            // passed.
            var passengers = await book.GetPassengersAsync(context, ct: ct);

            #region "METRO" bookings conditions check - incorrect Pax tatoos and different fares for same paxType
            // set of tickets with PaxTattoo values referencing non existent passengers of the booking
            var toExchangeWithBadPaxTattoos = toExchange.Where(tx => !passengers.Select(p => p.PaxIndex)
                .Contains(tx.Ticket.PaxTatoo) && !passengers.Select(p => p.PaxIndex)
                .Contains(DecoratePaxTattooIfNot(tx.Ticket.PaxTatoo)));
            // A ticket counts as bad only when neither its raw tattoo nor its decorated tattoo
            // matches a PaxIndex. Every bad ticket receives an error before the method returns,
            // unlike the earlier checks, which stop at the first failure.
            if (toExchangeWithBadPaxTattoos.Any())
            {
                foreach (var tx in toExchangeWithBadPaxTattoos)
                {
                    tx.Error = "Ticket " + tx.Ticket.TicketNo +
                               " references non existing booking passenger with tattoo " + tx.Ticket.PaxTatoo;
                }
                return "Tickets with PaxTattoos referencing to non existing booking passenger found while Even Exchange";
            }

            // The outer grouping is by the passenger's OriginalPaxType. The inner grouping uses a
            // value tuple of pax type, joined fare bases, joined baggage and ticket total. For
            // example, two ADT tickets with fare bases "Y|Y" and "Y|B" form two inner groups, so
            // that pax type is rejected.
            var distinctTicketFares = toExchange.GroupBy(t => passengers.First(p => p.PaxIndex == DecoratePaxTattooIfNot(t.Ticket.PaxTatoo)).OriginalPaxType)
                .Select(g => g.GroupBy(fx => (OPT: passengers.First(p => p.PaxIndex == DecoratePaxTattooIfNot(fx.Ticket.PaxTatoo)).OriginalPaxType,
                    CouponFares: string.Join("|", fx.Ticket.Coupons.Select(c => c.FareBasis)),
                    CouponBaggages: string.Join("|", fx.Ticket.Coupons.Select(c => c.Baggage)),
                    fx.Ticket.Total)));

            // more than one different Fare for PaxType
            var paxTypesWithAlternativeFares = distinctTicketFares.Where(g => g.Count() > 1);
            if (paxTypesWithAlternativeFares.Any())
            {
                // Each ticket in an offending pax type gets the message, including tickets in the
                // larger group. Items are appended to the ticket's Error and to the accumulator
                // with no separator.
                string errorAccumulator = string.Empty;
                foreach (var paxTypeGrouping in paxTypesWithAlternativeFares)
                {
                    foreach (var fareGrouping in paxTypeGrouping)
                    {
                        foreach (var ticketExchange in fareGrouping)
                        {
                            string errorItem = $"More than one Fare for PaxType {ticketExchange.Ticket.PaxType} while " +
                                $"processing ticket {ticketExchange.Ticket.TicketNo}, grouping criteria is: " +
                                $"PaxType = {fareGrouping.Key.OPT}, Coupon's Fares = '{fareGrouping.Key.CouponFares}', " +
                                $"Coupon Baggage(s) = '{fareGrouping.Key.CouponBaggages}', Fare Total = {fareGrouping.Key.Total}";

                            ticketExchange.Error += errorItem;
                            errorAccumulator += errorItem;
                        }
                    }
                }
                return "More than one different Fare for PaxType case is not supported by current version of Even Exchange. Details: " +
                    errorAccumulator + ")";
            }
            #endregion

            #endregion

            // A null or empty pricing list skips deletion. Otherwise each distinct PQ tattoo is
            // deleted once.
            var allPQs = book.GetPQs(context);
            if (allPQs?.Any() == true)
            {
                // 1st - purge current fare(s)
                var delPricesFunc = new PNRDeleteFareFunction(this, book.PNR);
                var delPricesRS = await delPricesFunc.DeletePricingAsync(context, allPQs.Select(pq => pq.Tattoo).Distinct(), ct);
                if (!delPricesRS)
                {
                    return "Error while deleting old Fare(s) while Even Exchange";
                }
            }

            // 2nd - create new unprocessed FXB PQ
            // prepare request & process response
            var queueRS = await func.CreateManualPricingAsync(context, passengers, toExchange, validatingCarrier, pricingCreateOffice, ct).ConfigureAwait(false);
            // On this path the fares deleted above stay deleted, because the code restores
            // nothing.
            if (!queueRS)
            {
                return "Error while creating Fare for Even Exchange";
            }

            // The base implementation runs only after the new manual pricing was created
            // successfully.
            return await base.OnPrepareBookingForExchange(context, book, toExchange, pricingCreateOffice, ct);
        }

        /// <summary>
        /// An office counts as available when the office info lookup for this GDSType and officeId
        /// returns an entry. The result is computed synchronously and wrapped in a completed task.
        /// </summary>
        protected override Task<bool> OnCheckOfficeAvailabilityAsync(BrivoLio.DataContext context, string officeId, CancellationToken ct, string organizationId = null)
        {
            var result = EVDEFEN.Travel.DataFabric.GdsOfficeInfo.GetOfficeInfo(context, GDSType, officeId) != null;
            return Task.FromResult(result);
        }

        /// <summary>
        /// A refund succeeds when the refund function returns any non-null response.
        /// </summary>
        protected override async Task<bool> OnInvolRefundTicketAsync(BrivoLio.DataContext context, TicketToRefund toRefund, CancellationToken ct)
        {
            var func = new FlxTicketRefundFunction(this);
            var refundRS = await func.TicketRefundAsync(context, toRefund, ct);
            return refundRS != null;
        }

        /// <summary>
        /// Exposes the protected cancellation path publicly without adding any behaviour.
        /// </summary>
        public Task<EVDEFEN.Travel.DataFabric.Gds.GdsSession.GdsFunctionResult> _DebugCancelEntireItineraryAsync(BrivoLio.DataContext context,
            EVDEFEN.Travel.DataFabric.GdsBooking book, CancellationToken ct) => OnCancelEntireItineraryAsync(context, book, ct);
        /// <summary>
        /// The cancel function can report an error even though the segments were removed. The Check
        /// results therefore re-read the PNR and treat an empty air group as success.
        /// </summary>
        protected override async Task<EVDEFEN.Travel.DataFabric.Gds.GdsSession.GdsFunctionResult> OnCancelEntireItineraryAsync(BrivoLio.DataContext context,
            EVDEFEN.Travel.DataFabric.GdsBooking book, CancellationToken ct)
        {
            var func = new FlxPNRCancelRQFunction(this, book.PNR);
            var funcResult = await func.CancelPnrAsync(context, ct);

            switch (funcResult)
            {
                // According to a found flaw the CancelRQ JALLANEX function is allowed to return Error but actually
                // do delete the segments. For this undocumented flaw the fall backs to double-check each time.
                // CancelRQ may take to up to 3 minutes for large PNRs.
                //
                case FlxPNRCancelRQFunction.CancelPnrResult.Check:                          // temporary PNRs, 3 min delay
                case FlxPNRCancelRQFunction.CancelPnrResult.CheckPreviouslyCancelled:       // permanent PNRs, no delay next time
                    // The error is captured before the re-read, so the messages below report the
                    // CancelRQ error.
                    var savedLastError = LastCommandError;
                    var funcPNRRetrieve = new FlxPNRRetrieveFunction(this);
                    // A Check result waits 180 seconds, which is 180000 ms, before the re-read. A
                    // CheckPreviouslyCancelled result re-reads at once.
                    var delaySecs = 180;
                    if (funcResult == FlxPNRCancelRQFunction.CancelPnrResult.CheckPreviouslyCancelled) delaySecs = 0;

                    Serilog.Log.Debug("Delay {Delay} seconds before re-read {Pnr} to check if degments are actually deleted", delaySecs, book.PNR);

                    // Cancelling ct during the wait throws instead of returning a result.
                    await Task.Delay(delaySecs * 1000, ct);
                    var replyPNRRetrieve = await funcPNRRetrieve.PNRRetrieveAsync(context, book.PNR, ct).ConfigureAwait(continueOnCapturedContext: false);
                    // The expression "!= true" also treats a null AirGroup or a null Items list as
                    // having no segments, so the method jumps to the Ok branch and commits.
                    if (replyPNRRetrieve != null && replyPNRRetrieve.AirGroup?.Items?.Any() != true)
                    {
                        Serilog.Log.Debug("Re-reading {Pnr} found no segments after CancelRQ, going through 'Ok' exit procedure", book.PNR);
                        goto case FlxPNRCancelRQFunction.CancelPnrResult.Ok;
                    }

                    if (replyPNRRetrieve == null)
                        return new EVDEFEN.Travel.DataFabric.Gds.GdsSession.GdsFunctionResult($"Can't re-read NDC booking {book.PNR} to update segments for " +
                            $"OnCancelEntireItineraryAsyncafter CancelRQ error '{savedLastError}'");

                    return new EVDEFEN.Travel.DataFabric.Gds.GdsSession.GdsFunctionResult($"Re-reading {book.PNR} found undeleted segments after CancelRQ error '{savedLastError}'");

                case FlxPNRCancelRQFunction.CancelPnrResult.Ok:
                    // Commit warnings are mailed, but the commit result is still returned to the
                    // caller unchanged.
                    var commitResult = await OnCommitAndRereadAsync(context, book, ct).ConfigureAwait(false);
                    if (commitResult.ErrorsAndWarnings?.Length > 0)
                        EVDEFEN.Travel.DataFabric.Gds.CommitWarningEmail.Send(context, PNRLock, commitResult.ErrorsAndWarnings);
                    return commitResult;
                    
                case FlxPNRCancelRQFunction.CancelPnrResult.Error:
                // Error results and any unknown result share the same failure path.
                default:
                    return new EVDEFEN.Travel.DataFabric.Gds.GdsSession.GdsFunctionResult(LastCommandError);
            }
        }

        protected override async Task<EVDEFEN.Travel.DataFabric.Gds.GdsSession.GdsFunctionResult> OnDeleteSegmentsAsync(BrivoLio.DataContext context,
            EVDEFEN.Travel.DataFabric.GdsBooking book, EVDEFEN.Travel.DataFabric.GdsSegment[] segments, CancellationToken ct)
        {
            var func = new FlxDeleteSegmentsFunction(this, book.PNR);
            // Commit and re-read happen only after the deletion succeeds. Any other outcome
            // returns the session's last command error.
            if (await func.DeleteSegmentsAsync(context, segments, ct).ConfigureAwait(false))
            {
                var commitResult = await OnCommitAndRereadAsync(context, book, ct).ConfigureAwait(false);
                if (commitResult.ErrorsAndWarnings?.Length > 0)
                    EVDEFEN.Travel.DataFabric.Gds.CommitWarningEmail.Send(context, PNRLock, commitResult.ErrorsAndWarnings);
                return commitResult;
            }
            return new EVDEFEN.Travel.DataFabric.Gds.GdsSession.GdsFunctionResult(LastCommandError);
        }

        /// <summary>
        /// A destination is kept when its queue number or its office differs from the source. For
        /// example, with source Q5 in office A and targets [Q5 in A, Q7 in A], only Q7 remains.
        /// When nothing remains, the method returns success and the booking stays in its source
        /// queue.
        /// </summary>
        protected override async Task<EVDEFEN.Travel.DataFabric.Gds.GdsSession.GdsFunctionResult> OnMoveFromQueueAsync(BrivoLio.DataContext context, EVDEFEN.Travel.DataFabric.GdsBooking book,
            EVDEFEN.Travel.DataFabric.Gds.GdsQueuePlacementId fromQueue, EVDEFEN.Travel.DataFabric.Gds.GdsQueuePlacementId[] toQueues, CancellationToken ct)
        {
            // remove destinations' queues which are the same with the source
            toQueues = toQueues.Where(q => q.QueueNumber != fromQueue.QueueNumber || q.OfficeId != fromQueue.OfficeId).ToArray();

            // can't remove from queue if we have no any queue
            if (toQueues.Length == 0)
                return new EVDEFEN.Travel.DataFabric.Gds.GdsSession.GdsFunctionResult(true);

            // place to target ques
            var placeResult = await OnPlaceToQueueAsync(context, book, toQueues, ct);
            // The booking is placed in its new queues before it is removed from the old one. A
            // failed placement therefore returns early and leaves the booking in its source queue.
            if (!placeResult)
                return new EVDEFEN.Travel.DataFabric.Gds.GdsSession.GdsFunctionResult(LastCommandError);

            // and remove from an old queue
            if (await OnRemoveFromQueueAsync(context, fromQueue, book, ct))
            {
                return new EVDEFEN.Travel.DataFabric.Gds.GdsSession.GdsFunctionResult(true);
            }

            return new EVDEFEN.Travel.DataFabric.Gds.GdsSession.GdsFunctionResult(LastCommandError);
        }

        #endregion

        #region Caching

        /// <summary>
        /// Typed wrappers that forward to the generic cache methods with PNRViewRS as the response
        /// type.
        /// </summary>
        public SoapWebServices.Telvonia.JallaNex.PNRViewRS GetCachedBookResponse(BrivoLio.DataContext context, string pnr)
            => GetCachedBookResponse<SoapWebServices.Telvonia.JallaNex.PNRViewRS>(context, pnr);

        public void SetCachedBookResponse(BrivoLio.DataContext context, string pnr, SoapWebServices.Telvonia.JallaNex.PNRViewRS value)
            => SetCachedBookResponse<SoapWebServices.Telvonia.JallaNex.PNRViewRS>(context, pnr, value);

        #endregion
    }
}
