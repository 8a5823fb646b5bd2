/*
 * Gives a Travelport Universal API session its booking parsing, queue, history, exchange and
 * refund operations by combining two channels: structured reads and commits of the
 * UniversalRecord, and a cryptic terminal session that is prepared on demand before each call.
 * Parsers pick the provider reservation whose provider code and locator match this GDS and PNR,
 * and read only the air reservations linked to it. Queue methods hand work to the cryptic session
 * and copy its InQueueMode back after each call, so the session's queue state stays in step. Full
 * queue listings are cached in the DataContext, and later remove or move calls look them up there
 * before asking the host again.
 */
using global::EVDEFEN.API.Internal;
using global::EVDEFEN.Guard.Base.Watchdog;
using Serilog;
using BrivoLio;
using BrivoLio.Exchanges.Agent;
using BrivoLio.Exchanges.Event.Action;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Agent.Data;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.History;
using EVDEFEN.Travel.DataFabric.Gds.Requests;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Conditions;
using EVDEFEN.Travel.Processor.Queues;
using webservices.travelport;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.API.Internal;
using BelbeRix;
using EVDEFEN.Travel.FareRule;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Function;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds
{
    public abstract partial class UapiSessionBase : GdsSessionOptimization, IGdsSessionCaching<UniversalRecord>
    {
        public override FlightSegmentDescriptor[] ParseFlightSegmentDescriptors(DataContext context, string pnr, DateTime bookDate, object response)
        {
            UniversalRecord ur = response as UniversalRecord;
            List<FlightSegmentDescriptor> flightSegments = new List<FlightSegmentDescriptor>();
            if (ur?.Items != null)
            {
                // Only the provider reservation whose code matches this session's GDS and whose
                // locator equals the requested PNR is used, so segments of other providers in the
                // same universal record are never returned.
                ProviderReservationInfo? providerInfo = ur.ProviderReservationInfo.FirstOrDefault(pri => pri.ProviderCode == this.GDSType.ToCode() && pri.LocatorCode == pnr);
                if (providerInfo != null)
                {
                    // Keeps only reservations that reference the matched provider reservation by
                    // key.
                    foreach (AirReservation r in ur.Items.Where(i => i.ProviderReservationInfoRef.Any(r => r.Key == providerInfo.Key)).ToArray())
                    {
                        if (r.AirSegment != null)
                        {
                            foreach (AirSegment fs in r.AirSegment)
                            {
                                // The provider's segment order wins over the travel order; if both
                                // are null or not numeric, int.Parse throws and the whole parse
                                // fails.
                                int rloc = int.Parse(fs.ProviderSegmentOrder ?? fs.TravelOrder);
                                string boardPoint = fs.Origin;
                                string offPoint = fs.Destination;
                                string sdep;
                                // Non-Abacus providers prefer the segment's own departure time and
                                // fall back to the first flight detail. Abacus uses the opposite
                                // order.
                                if (GDSType != GdsEnum.Abacus)
                                {
                                    sdep = fs.DepartureTime ?? fs.FlightDetails?.FirstOrDefault()?.DepartureTime;
                                }
                                else
                                {
                                    sdep = fs.FlightDetails?.FirstOrDefault()?.DepartureTime;
                                    if (sdep == null)
                                    {
                                        sdep = fs.DepartureTime;
                                    }
                                }

                                var dtLocal = TravelportDataHelper.GetDateTimeOffset(sdep);
                                // A departure that cannot be parsed becomes DateTime.MinValue
                                // rather than failing. DateTimeOffset.DateTime keeps the local
                                // clock time and drops the offset.
                                DateTime dt = dtLocal?.DateTime ?? DateTime.MinValue;
                                string oa = fs.Carrier;
                                CabinClassEnum cabin = TravelportDataHelper.GetCabinClass(fs.CabinClass, GDSType);
                                string subkey = fs.FlightNumber;
                                int group = fs.Group;
                                // Minus one marks a segment with no marriage group, because
                                // MarriageGroup only counts when MarriageGroupSpecified is set.
                                int marriage = fs.MarriageGroupSpecified ? fs.MarriageGroup : -1;
                                flightSegments.Add(new FlightSegmentDescriptor(boardPoint, offPoint, oa, subkey, dt, group, marriage, cabin, rloc, null, false));
                            }
                        }
                    }
                }
            }

            return flightSegments.ToArray();
        }

        public override string[] ParseAllTicketNumbers(DataContext context, string pnr, object response)
        {
            UniversalRecord ur = response as UniversalRecord;
            List<string> tickets = new List<string>();

            // Same provider and locator match as the segment parser. With no response, no provider
            // info or no match, the result is an empty array.
            ProviderReservationInfo? providerInfo = ur?.ProviderReservationInfo?.FirstOrDefault(pri => pri.ProviderCode == this.GDSType.ToCode() && pri.LocatorCode == pnr);
            if (providerInfo != null)
            {
                foreach (AirReservation r in ur.Items.Where(i => i.ProviderReservationInfoRef.Any(r => r.Key == providerInfo.Key)).ToArray())
                {
                    if (r.DocumentInfo?.TicketInfo != null)
                    {
                        foreach (var ticket in r.DocumentInfo.TicketInfo)
                        {
                            tickets.Add(ticket.Number);
                        }
                    }
                }
            }

            // Distinct collapses a ticket number that appears in more than one linked reservation,
            // so each number is returned once.
            return tickets.Distinct().ToArray();
        }

        public override string[] ParseActualTicketNumbers(DataContext context, string pnr, object response)
        {
            UniversalRecord ur = response as UniversalRecord;
            List<string> tickets = new List<string>();

            ProviderReservationInfo? providerInfo = ur?.ProviderReservationInfo?.FirstOrDefault(pri => pri.ProviderCode == this.GDSType.ToCode() && pri.LocatorCode == pnr);
            if (providerInfo != null)
            {
                foreach (AirReservation r in ur.Items.Where(i => i.ProviderReservationInfoRef.Any(r => r.Key == providerInfo.Key)).ToArray())
                {
                    if (r.DocumentInfo?.TicketInfo != null)
                    {
                        foreach (var ticket in r.DocumentInfo.TicketInfo)
                        {
                            // Only Ticketed, Eligible and Unknown tickets count as actual; every
                            // other status is skipped. Unlike ParseAllTicketNumbers this list is
                            // not de-duplicated.
                            if (ticket.Status != typeTicketStatus.Ticketed
                                && ticket.Status != typeTicketStatus.Eligible
                                && ticket.Status != typeTicketStatus.Unknown)
                            {
                                continue;
                            }

                            tickets.Add(ticket.Number);
                        }
                    }
                }
            }

            return tickets.ToArray();
        }

        protected override async Task<FindBetterValueReturn> OnCheckSplitPossibilityOnTicketingPccAsync(
            DataContext context,
            GdsBooking book,
            GdsSplitCheckPricing pricing,
            GdsOfficeInfo pricingOfficeInfo,
            FindBetterValueConditions conditions,
            CancellationToken ct)
        {
            _logger.Warning("Not implemented for UAPI!");
            return null;
        }

        protected override async Task<RetentionSegmentAddingResult> OnAddRetentionSegmentAndCommitAsync(DataContext context, GdsBooking book, string cityCode, DateTime retentionSegmentDate, string text, bool useCryptic, DateTime? doNotAddAfter, CancellationToken ct)
        {
            // The cryptic path adds and commits the segment in one terminal call. It needs a
            // session that holds a token; otherwise it reports LastCommandError.
            if (useCryptic)
            {
                await this.PrepareCrypticSessionAsync(context, ct, false).ConfigureAwait(false);
                if (CrypticSession is { Token: { } })
                {
                    if (await CrypticSession.AddRetentionSegmentAndCommitAsync(context, cityCode, retentionSegmentDate, text, book.PNR, ct).ConfigureAwait(false))
                    {
                        return RetentionSegmentAddingResult.Ok;
                    }
                }

                return RetentionSegmentAddingResult.Error(this.LastCommandError);
            }

            // The structured path adds a passive segment to the current or last universal record,
            // then commits and rereads. Either step failing yields LastCommandError.
            var func = new Gds.Function.PassiveCreateReservationFunction(this);
            if (await func.AddRetentionSegmentAsync(context, cityCode, retentionSegmentDate, text, book, this.CurrentOrLastUniversalRecord, ct).ConfigureAwait(false))
            {
                var commitResult = await base.CommitAndRereadAsync(context, book, default, ct).ConfigureAwait(false);
                if (commitResult.OK)
                {
                    return RetentionSegmentAddingResult.Ok;
                }
            }

            return RetentionSegmentAddingResult.Error(this.LastCommandError);
        }

        protected override async Task<GdsQueuePlacementId?> OnQueueFirstAsync(DataContext context, GdsQueueDescriptor queue, CancellationToken ct)
        {
            // A session that is already in queue mode returns null instead of entering the queue
            // again.
            if (InQueueMode)
            {
                return null;
            }

            await this.PrepareCrypticSessionAsync(context, ct, false).ConfigureAwait(false);
            if (CrypticSession is not { Token: { } })
            {
                return null;
            }

            var result = await this.CrypticSession.QueueEnterAsync(context, queue, ct).ConfigureAwait(false);
            // Copies the cryptic session's queue flag so later QueueNext and QueueClose calls see
            // the same state.
            InQueueMode = CrypticSession.InQueueMode;

            return result;
        }

        protected override async Task<GdsQueuePlacementId?> OnQueueNextAsync(DataContext context, bool doCommit, bool doRemove, CancellationToken ct)
        {

            // Unlike QueueFirst, this does not prepare a cryptic session. It relies on the one
            // opened when the queue was entered and returns null if there is none.
            if (CrypticSession is not { Token: { } })
            {
                return null;
            }

            var result = await this.CrypticSession.QueueNextAsync(context, doCommit, doRemove, ct).ConfigureAwait(false);
            InQueueMode = CrypticSession.InQueueMode;

            return result;
        }

        protected override bool OnQueueClose(DataContext context)
        {
            // With no tokened cryptic session there is no queue to leave, so closing reports
            // success.
            if (CrypticSession is not { Token: { } })
            {
                return true;
            }

            var result = CrypticSession.QueueClose(context);
            InQueueMode = CrypticSession.InQueueMode;

            return result;
        }

        /// <summary>
        /// Async twin of OnQueueClose, with the same rule for a missing session and the same
        /// InQueueMode sync.
        /// </summary>
        protected override async Task<bool> OnQueueCloseAsync(DataContext context, CancellationToken ct)
        {
            if (CrypticSession is not { Token: { } })
            {
                return true;
            }

            var result = await this.CrypticSession.QueueCloseAsync(context, ct).ConfigureAwait(false);
            InQueueMode = CrypticSession.InQueueMode;

            return result;
        }


        public async Task<HostHistoryData?> GetHostHistoryDataAsync(DataContext context, GdsBooking book, CancellationToken ct)
        {
            // Returns null before touching the cryptic channel when the session is not ready.
            if (!IsReady)
            {
                return null;
            }

            await this.PrepareCrypticSessionAsync(context, ct, false).ConfigureAwait(false);
            if (CrypticSession != null)
            {
                return await CrypticSession.GetHostHistoryDataAsync(context, book, ct).ConfigureAwait(false);
            }

            return null;
        }

        /// <summary>
        /// Itinerary history always comes from the cryptic session for the whole PNR. Null means
        /// the session could not be prepared.
        /// </summary>
        protected sealed override async Task<ItineraryHistory?> OnGetItineraryHistoryAsync(DataContext context, GdsBooking book, CancellationToken ct)
        {
            await this.PrepareCrypticSessionAsync(context, ct, false).ConfigureAwait(false);
            if (CrypticSession != null)
            {
                ItineraryHistory? history = await this.CrypticSession.GetItineraryHistoryAsync(context, book.PNR, book, ct).ConfigureAwait(false);
                return history;
            }

            return null;
        }

        /// <summary>
        /// The ticket is not used; the history of the whole booking is returned.
        /// </summary>
        protected override Task<ItineraryHistory?> OnGetItineraryHistoryAsync(DataContext context, GdsBooking book, GdsTicket tkt, CancellationToken ct)
        {
            return OnGetItineraryHistoryAsync(context, book, ct);
        }

        /// <summary>
        /// The EMD is not used; the history of the whole booking is returned.
        /// </summary>
        protected override Task<ItineraryHistory?> OnGetItineraryHistoryAsync(DataContext context, GdsBooking book, GdsEmd emd, CancellationToken ct)
        {
            return OnGetItineraryHistoryAsync(context, book, ct);
        }

        /// <summary>
        /// Minimum connecting times are checked through the cryptic session. Without one the answer
        /// is (false, LastCommandError), so callers see a failed check with the reason.
        /// </summary>
        protected override async Task<(bool?, string?)> OnNoBrokenConnectionsAsync(DataContext context, GdsBooking book, GdsFlightSegment[] segments, CancellationToken ct)
        {
            await this.PrepareCrypticSessionAsync(context, ct, false).ConfigureAwait(false);
            if (CrypticSession == null)
            {
                return (false, LastCommandError);
            }

            return await CrypticSession.MinimumConnectingTimeAsync(context, book, segments, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Reopens the booking, removes its existing pricings through the cryptic session, commits,
        /// and drops that session. Then it builds one manual pricing per ticket that is not yet
        /// exchanged. Returns null on success, or the first error text, which stops the loop with
        /// later tickets left untouched.
        /// </summary>
        protected override async Task<string?> OnPrepareBookingForExchange(DataContext context, GdsBooking book, TicketForExchange[] ticketsToExchange, string? pricingCreateOffice, CancellationToken ct)
        {
            if (!await base.ReOpenAsync(context, book, ct).ConfigureAwait(false))
            {
                return LastCommandError;
            }

            // The record version before any change. It is used below to tell a failed pricing from
            // one that failed because the record changed meanwhile.
            var lastVersion = CurrentOrLastUniversalRecord?.Version;
            await this.PrepareCrypticSessionAsync(context, ct, false).ConfigureAwait(false);
            if (CrypticSession == null)
            {
                return LastCommandError ?? "Cryptic session is not available";
            }

            await CrypticSession.RemovePricings(context, book, ct).ConfigureAwait(false);
            await CrypticSession.CommitAsync(context, ct).ConfigureAwait(false);
            // The cryptic session is destroyed after the commit, so the next
            // PrepareCrypticSessionAsync call opens a new one.
            await this.DestroyCrypticSessionAsync(context).ConfigureAwait(false);

            // Number of real flight segments in the booking, used to spot a ticket that covers the
            // whole itinerary.
            int realFlightSegsCount = book.GetRealFlightSegments(context, false).Length;

            // A null Exchanged flag counts as not exchanged, so such tickets are processed.
            foreach (var toExchange in ticketsToExchange.Where(x => !x.Exchanged.GetValueOrDefault()))
            {
                var segmentNumbers = await GdsSession.PrepareSegmentNumbersAsync(context, book, toExchange.Ticket, toExchange.Differences, ct).ConfigureAwait(false);
                if (segmentNumbers == null)
                {
                    toExchange.Error = "Cannot build route for ticket";
                    return $"Cannot build route for ticket {toExchange.Ticket.DisplayTicketNo}";
                }

                // When the ticket's segment list covers every real flight segment, null is passed
                // instead of the list. For example, with four real segments and numbers 1 to 4,
                // the pricing is created with no segment selection.
                if (segmentNumbers.Length == realFlightSegsCount)
                    segmentNumbers = null;

                // Office for the pricing: an explicit pricingCreateOffice first, then the ticket's
                // own PCC, then the current PCC.
                await SwitchPccAsync(context, !string.IsNullOrWhiteSpace(pricingCreateOffice)
                    ? pricingCreateOffice
                    : toExchange.Ticket.PCC ?? CurrentPCC, ct).ConfigureAwait(false);
                if (!await base.CreateManualPricing(context, book, toExchange.Ticket, toExchange.Differences, segmentNumbers, ct).ConfigureAwait(false))
                {
                    // If the universal record version moved since the reopen, this throws
                    // ResetActionAndRestartException so the calling action restarts on fresh data.
                    // Otherwise the ticket is marked not exchanged with the error.
                    if (!string.IsNullOrWhiteSpace(lastVersion) && !string.IsNullOrWhiteSpace(CurrentOrLastUniversalRecord?.Version) && lastVersion != CurrentOrLastUniversalRecord?.Version)
                        throw new ResetActionAndRestartException(nameof(CreateManualPricing), LastCommandError ?? "UAPI Record version mismatch");
                    toExchange.Exchanged = false;
                    toExchange.Error = LastCommandError;
                    return LastCommandError;
                }

                // Derived hook. Any non-blank string it returns is treated as an error for this
                // ticket.
                string? addInfoResult = await AddInfoToPricingAsync(context, book, toExchange, ct).ConfigureAwait(false);
                if (!string.IsNullOrWhiteSpace(addInfoResult))
                {
                    toExchange.Exchanged = false;
                    toExchange.Error = addInfoResult;
                    return addInfoResult;
                }

                _logger.Debug("Manual pricing for {Tkt} created", toExchange.Ticket.DisplayTicketNo);
            }

            return null;
        }

        /// <summary>
        /// Default hook adds nothing and reports no error; subclasses override it to enrich each
        /// manual pricing.
        /// </summary>
        protected virtual Task<string?> AddInfoToPricingAsync(
            DataContext context,
            GdsBooking book,
            TicketForExchange ticketToExchange,
            CancellationToken ct)
        => Task.FromResult<string?>(null);

        /// <summary>
        /// Performs an even exchange through the cryptic session, passing the ticket's endorsement,
        /// tour code and carrier. On success it may wait as the pause policy requires and then
        /// rereads the full booking.
        /// </summary>
        protected override async Task<bool> OnEvenExchangeAsync(DataContext context, GdsBooking book, TicketForExchange toExchange, string[] segmentNumbers, CancellationToken ct)
        {
            if (book == null)
                return false;

            await this.PrepareCrypticSessionAsync(context, ct, false).ConfigureAwait(false);
            if (CrypticSession == null)
                return false;

            bool result = await this.CrypticSession.ExchangeTicket(context, book, toExchange, toExchange.Endorsement, toExchange.TourCode, toExchange.Ticket.CarrierCode, ct).ConfigureAwait(false);
            if (result)
            {
                // The pause length in seconds comes from the policy for exchange operations on
                // this booking; zero or less skips the wait.
                int delayBeforeReread = GdsPausePolicy.GetTotalDelaySeconds(
                    context,
                    book,
                    GdsOperationType.Exchange);

                if (delayBeforeReread > 0)
                {
                    // The pause is recorded in the history before waiting, under the current PCC.
                    await HistoryItemPauseAfterCommit.RecordAsync(
                        context,
                        this,
                        CurrentPCC,
                        delayBeforeReread,
                        ct);

                    // Seconds are turned into milliseconds; for example, 5 gives a 5000 ms delay
                    // that the cancellation token can cut short.
                    await Task.Delay(delayBeforeReread * 1000, ct).ConfigureAwait(false);
                }

                UniversalRecord? reply = await GetBookByPnrAsync(context, book.PNR, ct, GdsBookingPartEnum.FullBookingEnum).ConfigureAwait(false);
                // The ticket is marked exchanged once the host accepts it, even when the reread
                // then returns null and the method reports false.
                toExchange.Exchanged = true;
                return reply != null;
            }

            return false;
        }

        protected override async Task<bool> OnCreateManualPricing(
            DataContext context,
            GdsBooking booking,
            GdsTicket ticket,
            GdsFlightSegment[] segments,
            HasMismatchedCouponsCondition.DifferenceV2[] differences,
            CancellationToken ct)
        {
            // The pricing is queued as a pending operation and sent by the commit below.
            // Operations is created on first use.
            Operation.CreateManualPricingFromTicketOperation operation = new Operation.CreateManualPricingFromTicketOperation(booking, ticket, segments, differences);

            Operations ??= new List<TravelportOperationBase>();

            Operations.Add(operation);

            var commitAndRereadResult = await base.CommitAndRereadAsync(context, booking, default, ct).ConfigureAwait(false);
            if (!commitAndRereadResult.OK)
            {
                // On commit failure the pending changes are dropped and the booking reread, so the
                // session does not keep the failed pricing. The joined errors, one per line,
                // become LastCommandError.
                await base.IgnoreAndRereadAsync(context, booking, ct).ConfigureAwait(false);
                string errors = string.Join("\n", commitAndRereadResult.ErrorsAndWarnings);
                SetLastCommandError(errors, AnalyzeErrorResult.Error(errors));
                return false;
            }

            return true;
        }

        /// <summary>
        /// An office counts as available when the cryptic session can switch into it. A missing
        /// session gives false.
        /// </summary>
        protected override async Task<bool> OnCheckOfficeAvailabilityAsync(DataContext context, string officeId, CancellationToken ct, string? organizationId = null)
        {
            await this.PrepareCrypticSessionAsync(context, ct, false).ConfigureAwait(false);
            if (CrypticSession == null)
                return false;

            return await CrypticSession.SwitchPCCAsync(context, officeId, ct).ConfigureAwait(false);
        }

        protected override async Task<bool> OnUpdateTkElementAsync(DataContext context, GdsBooking book, TkElementUpdate tkUpdate, CancellationToken ct)
        {
            // Uses the key of the first ACTIVE or TAW action status in the loaded record; with
            // none, the key is null and is passed on as is.
            string? tkKey = Record?.ActionStatus?
                .FirstOrDefault(x => x.Type == ActionStatusType1.ACTIVE || x.Type == ActionStatusType1.TAW)?.Key;

            Operations ??= new List<TravelportOperationBase>();
            Operations.Add(new Operation.UpdateTkOperation(tkUpdate, tkKey));
            // The TK update is only queued above; this commit and reread sends it.
            var result = await OnCommitAndRereadAsync(context, book, ct).ConfigureAwait(false);
            return result.OK;
        }

        public override async Task<(bool Ok, string? Error)> IsTicketInBookingAsync(DataContext context, string pnr, string ticketNo, CancellationToken ct)
        {
            await this.PrepareCrypticSessionAsync(context, ct, false).ConfigureAwait(false);
            if (CrypticSession != null)
            {
                // The PNR is loaded into the cryptic session first. A failed load or a missing
                // session gives (false, null).
                if (await CrypticSession.LoadBookingAsync(context, pnr, false, null, ct).ConfigureAwait(false))
                {
                    try
                    {
                        return await CrypticSession.IsTicketInBookingAsync(context, ticketNo, ct).ConfigureAwait(false);
                    }
                    finally
                    {
                        // The finally block ignores the loaded booking even if the check throws,
                        // so the cryptic session does not stay on this PNR.
                        await CrypticSession.IgnoreAsync(context, ct).ConfigureAwait(false);
                    }
                }

            }

            return (false, null);
        }

        /// <summary>
        /// Returns the raw cryptic ticket display text for the ticket number.
        /// </summary>
        public override async Task<string?> GetTicketCrypticResponseAsync(DataContext context, string ticketNo, CancellationToken ct)
        {
            await this.PrepareCrypticSessionAsync(context, ct, false).ConfigureAwait(false);
            return await CrypticSession!.GetTicketResponseAsync(context, ticketNo, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Collects refunded-ticket rows one day at a time, from the end date back to the start
        /// date. For example, an end date of day N and a start date of day N-2 gives requests for
        /// N, N-1 and N-2, in that order.
        /// </summary>
        protected override async Task<List<GdsRefundDataRow>?> OnGetRefundedAsync(DataContext context, DateTime startDateTime, DateTime endDateTime, CancellationToken ct, Watchdog? watchdog = null)
        {
            _logger.Debug("LoadUt for PCC={CurrentPcc}", CurrentPCC);
            context.PushBusinessContext(
                $"Load refunded tickets from {GDSType}");
            DateTime fromDate = startDateTime.Date;
            List<GdsRefundDataRow> ret = new List<GdsRefundDataRow>();
            try
            {
                // Session preparation and each daily request use CancellationToken.None. The
                // caller's token is checked only between days.
                await PrepareCrypticSessionAsync(context, CancellationToken.None).ConfigureAwait(false);
                if (CrypticSession != null)
                {
                    DateTime dt = endDateTime.Date;
                    do
                    {
                        watchdog?.Alive();
                        // The watchdog is pinged before each daily request so a long range is not
                        // mistaken for a hang.
                        var refunded = await CrypticSession.GetRefundedAsync(context, dt, CancellationToken.None).ConfigureAwait(false);
                        ret.AddRange(refunded);
                        // Cancellation returns null, so rows already gathered are discarded.
                        if (ct.IsCancellationRequested)
                            return null;

                        dt = dt.AddDays(-1);
                    } while (dt >= fromDate);
                }
            }
            catch (Exception e)
            {
                // Any exception is logged and whatever rows were gathered before it are returned.
                _logger.Warning(e, "Refunded tickets loading exception");
            }

            return ret;
        }

    // moved here from UapiSessionBase.QueuesAndExchange.Repeat.cs (whose other members repeat this file's)
        #region All sessions
        
        protected override async Task<Boolean> OnRemoveFromQueueAsync(DataContext context, GdsQueuePlacementId descriptor, GdsBooking book, CancellationToken ct)
        {
            // A placement without a queue number cannot be removed. A blank office is filled from
            // the booking's creation PCC, which changes the caller's descriptor.
            if ( !descriptor.QueueNumber.HasValue ) return false;
            if ( String.IsNullOrWhiteSpace(descriptor.OfficeId) ) descriptor.OfficeId = book?.CreationPcc;
            // Pending structured changes are committed first. If that fails, nothing is removed.
            if ( IsDirty )
            {
                var commitResult = await CommitAndRereadAsync(context, book, 0, ct).ConfigureAwait(false);
                if ( !commitResult.OK ) return false;
            }
            await PrepareCrypticSessionAsync(context, ct, false).ConfigureAwait(false);
            if ( CrypticSession != null )
            {
                // A placement marked trusted, or one that names both category and date range, is
                // addressed exactly and removed directly.
                if ( descriptor.TrustedDescription || (descriptor.CategoryNumber.HasValue && !String.IsNullOrWhiteSpace(descriptor.DateRange)) )
                    return await CrypticSession.RemoveFromQueueAsync(context, descriptor, ct).ConfigureAwait(false);

                // Otherwise the exact placements are resolved: first from listings cached by an
                // earlier full queue read, then from the booking's current queues, and last from a
                // fresh full listing of the queue filtered by PNR.
                var ourPnrsIncludes = FindTravelportGetPnrsInQueueResult(context,
                        descriptor.OfficeId, descriptor.QueueNumber.Value,
                        descriptor.CategoryNumber, descriptor.DateRange,
                        descriptor.Pnr);

                if ( ourPnrsIncludes == null || ourPnrsIncludes.Length == 0 )
                {
                    if ( book != null )
                    {
                        // Booking queues match when the office is blank or equal, the queue number
                        // is equal, and the category is unset or equal.
                        ourPnrsIncludes = (await GetCurrentQueuesAsync(context, book, ct)
                                .ConfigureAwait(false))?
                            .Where(x => (String.IsNullOrWhiteSpace(descriptor.OfficeId) || x.OfficeId == descriptor.OfficeId)
                                    && x.QueueNumber == descriptor.QueueNumber
                                    && (!descriptor.CategoryNumber.HasValue || descriptor.CategoryNumber == x.CategoryNumber))
                            .ToArray();
                    }

                    // The host listing runs only when the result is still null. An empty array
                    // from the booking's queues skips it, and nothing is removed.
                    if ( ourPnrsIncludes == null )
                    {
                        ourPnrsIncludes = (await CrypticSession.GetPnrsInQueueAsync(context,
                                        descriptor.OfficeId, descriptor.QueueNumber.Value,
                                        descriptor.CategoryNumber, descriptor.DateRange,
                                        true, ct)
                                .ConfigureAwait(false))?
                            .Where(d => (String.IsNullOrWhiteSpace(descriptor.OfficeId) || d.OfficeId == descriptor.OfficeId)
                                     && d.Pnr == descriptor.Pnr)
                            .ToArray();
                    }
                }

                var result = false;
                if ( ourPnrsIncludes != null )
                {
                    foreach ( var d in ourPnrsIncludes )
                    {
                        // Every resolved placement is tried, and the result is true if at least
                        // one removal succeeded.
                        result |= await CrypticSession.RemoveFromQueueAsync(context, d, ct).ConfigureAwait(false);
                    }
                }

                return result;
            }
            return false;
        }

        /// <summary>
        /// Lists PNRs on a queue. When the category is unknown, or on any GDS but Apollo when only
        /// the date range is missing, it first reads per-category counts and then lists only
        /// categories and date ranges that hold PNRs. Otherwise it lists the addressed queue
        /// directly.
        /// </summary>
        protected override async Task<GdsQueuePlacementId[]> OnGetPnrsInQueueAsync(DataContext context, String pcc, Int32 queueNumber, Int32? categoryNumber, String dateRange, Boolean allPnrs, CancellationToken ct)
        {
            var catNo = categoryNumber ?? -1;
            // A date range such as "D3" becomes "3" and drNo 3. A blank range gives -1, and a
            // remainder that is not numeric makes Int32.Parse throw.
            if ( dateRange?.StartsWith("D") ?? false ) dateRange = dateRange.Substring(1);
            var drNo = String.IsNullOrWhiteSpace(dateRange) ? -1 : Int32.Parse(dateRange);

            GdsQueueCategoryInfoCounter[] queueCategories = null;
            // && binds tighter than ||, so counts are read when there is no category, or when a
            // non-Apollo GDS has a category but no date range.
            if ( !categoryNumber.HasValue || this.GDSType != GdsEnum.Apollo && String.IsNullOrWhiteSpace(dateRange) )
            {
                await PrepareCrypticSessionAsync(context, ct, false).ConfigureAwait(false);
                if ( CrypticSession != null )
                {
                    queueCategories = await CrypticSession.GetQueueCountsAsync(context, pcc, queueNumber, ct).ConfigureAwait(false);
                }
            }

            var result = new List<GdsQueuePlacementId>();

            var func = new GdsQueueListFunction(this);
            if ( queueCategories == null || queueCategories.Length == 0 )
            {
                // With no counts, one direct listing is made. The date range is passed only when
                // drNo is zero or more, so a blank range passes null.
                var ids = await func.GetPnrsAsync(context, pcc, queueNumber, categoryNumber, drNo >= 0 ? drNo.ToString() : null, allPnrs, ct).ConfigureAwait(false);
                if ( ids?.Length > 0 )
                    result.AddRange(ids);
            }
            else
            {
                foreach ( var categoryInfo in queueCategories )
                {
                    // Categories with a number that differs from the requested one are skipped. A
                    // category without a number, or a request without one (catNo -1), is always
                    // kept.
                    if ( categoryInfo.Number != null && catNo >= 0 && !(categoryInfo.Number == catNo) ) continue;

                    if ( categoryInfo.DateRanges?.Length > 0 )
                    {
                        foreach ( var rangeInfo in categoryInfo.DateRanges )
                        {
                            if ( !(rangeInfo.Count > 0) ) continue;
                            // Only a requested range of 1 or more filters the ranges. For example,
                            // drNo 3 keeps only the range named "D3".
                            if ( drNo >= 1 && rangeInfo.Name != $"D{drNo}") continue;

                            try
                            {
                                var ids = await func.GetPnrsAsync(context, pcc, queueNumber, categoryInfo.Number, rangeInfo.Name, allPnrs, ct).ConfigureAwait(false);
                                if ( ids?.Length > 0 )
                                {
                                    result.AddRange(ids);

                                    // When only one PNR set is wanted, the first non-empty range
                                    // ends the range loop. The check after the category loop then
                                    // ends that loop too.
                                    if ( !allPnrs ) break;
                                }
                            }
                            catch ( Exception e )
                            {
                                // A failing range is logged and skipped, so other ranges and
                                // categories are still read.
                                _logger.Error(e, "OnGetPnrsInQueueAsync from {QueueNumber}:{CategoryNumber}:{RangeName}", queueNumber, categoryInfo.Number, rangeInfo.Name);
                            }
                        }
                    }
                    else
                    {
                        if ( !(categoryInfo.Count > 0) ) continue;

                        var ids = await func.GetPnrsAsync(context, pcc, queueNumber, categoryInfo.Number, null, allPnrs, ct).ConfigureAwait(false);
                        if ( ids?.Length > 0 )
                        {
                            result.AddRange(ids);
                        }
                    }
                    if ( !allPnrs && result.Count > 0 ) break;
                }
            }

            var r = result.ToArray();
            // Only full listings are cached, keyed with the date range after the D prefix was
            // stripped. Remove and move calls later search these arrays.
            if ( allPnrs ) SaveTravelportGetPnrsInQueueResult(context, pcc, queueNumber, categoryNumber, dateRange, r);
            return r;
        }
        
        
        /// <summary>
        /// Moves the PNR to a different queue.
        /// </summary>
        protected override async Task<GdsFunctionResult> OnMoveFromQueueAsync(DataContext context, GdsBooking book, GdsQueuePlacementId fromQueue, GdsQueuePlacementId[] toQueues, CancellationToken ct)
        {
            // The source needs an office and a queue number, and every target needs a queue
            // number; otherwise a failure result is returned before any host call.
            if ( String.IsNullOrWhiteSpace(fromQueue.OfficeId) ) return new GdsFunctionResult("No PCC for source queue.");
            if ( !fromQueue.QueueNumber.HasValue ) return new GdsFunctionResult("No queue number for source queue.");
            if ( toQueues.Any(d => !d.QueueNumber.HasValue) ) return new GdsFunctionResult("No queue number for target queue.");

            await PrepareCrypticSessionAsync(context, ct, false).ConfigureAwait(false);
            if ( CrypticSession != null )
            {
                var removed = false;
                // On any GDS but Amadeus, a source without both category and date range is first
                // resolved to exact placements, from the cache or a fresh full listing filtered by
                // PNR. Amadeus, or a fully addressed source, is removed directly.
                if ( this.GDSType != GdsEnum.Amadeus && (!fromQueue.CategoryNumber.HasValue || String.IsNullOrWhiteSpace(fromQueue.DateRange)) )
                {
                    var ourPnrsIncludes = FindTravelportGetPnrsInQueueResult(context,
                        fromQueue.OfficeId, fromQueue.QueueNumber.Value,
                        fromQueue.CategoryNumber, fromQueue.DateRange,
                        fromQueue.Pnr);

                    if ( ourPnrsIncludes == null || ourPnrsIncludes.Length == 0 )
                    {
                        ourPnrsIncludes = (await CrypticSession.GetPnrsInQueueAsync(context,
                                    fromQueue.OfficeId, fromQueue.QueueNumber.Value,
                                    fromQueue.CategoryNumber, fromQueue.DateRange,
                                    true, ct)
                                .ConfigureAwait(false))?
                            .Where(d => d.Pnr == fromQueue.Pnr)
                            .ToArray();
                    }

                    // A PNR found on no matching placement gives a result carrying the message and
                    // no exception. Nothing is placed on the target queues.
                    if ( ourPnrsIncludes == null || ourPnrsIncludes.Length == 0 ) return
                        new GdsFunctionResult(true, false, false, false,
                            new[] { $"PNR {fromQueue.Pnr} is not on the queue {fromQueue.QueueNumber}." }, (Exception[])null);
                    
                    foreach ( var d in ourPnrsIncludes )
                    {
                        removed |= await CrypticSession.RemoveFromQueueAsync(context, d, ct).ConfigureAwait(false);
                    }
                }
                else
                    removed = await CrypticSession.RemoveFromQueueAsync(context, fromQueue, ct).ConfigureAwait(false);
                
                // Removal happens before placement, so if placement below fails, the PNR is
                // already off the source queue.
                if ( !removed ) return new GdsFunctionResult(
                    $"Cannot remove PNR {fromQueue.Pnr} from the queue {fromQueue.QueueNumber}.\n{LastCommandError}");

                var func = new GdsQueuePlaceFunction(this);
                // Places the loaded Record on all target queues in one call. On failure the
                // message lists the targets and LastCommandError.
                if ( !await func.PlaceToQueueAsync(context, Record, toQueues, ct).ConfigureAwait(false) ) return new GdsFunctionResult(
                    $"Cannot place to {PluralStrings.GetPluralString("en", "queue", toQueues.Length)}: {String.Join(", ", toQueues.Select(x => x.ToString()))}.\n{LastCommandError}");

                // Success is reported with the Bypass end action.
                return new GdsFunctionResult(GdsActionEndEnum.Bypass, true);
            }
            return new GdsFunctionResult("Cannot create cryptic session.");
        }
        
        /// <summary>
        /// Each queue and count query below prepares the cryptic session and returns null if none
        /// can be made.
        /// </summary>
        protected override async Task<GdsQueueInfo[]> OnGetAllQueuesAsync(DataContext context, String pcc, CancellationToken ct)
        {
            await PrepareCrypticSessionAsync(context, ct, false).ConfigureAwait(false);
            if ( CrypticSession == null ) return null;
            return await CrypticSession.GetAllQueuesAsync(context, pcc, ct).ConfigureAwait(false);
        }

        protected override async Task<GdsQueueCategoryInfo[]> OnGetQueueCategoriesAsync(DataContext context, String pcc, Int32 queueNumber, CancellationToken ct)
        {
            await PrepareCrypticSessionAsync(context, ct, false).ConfigureAwait(false);
            if ( CrypticSession == null ) return null;
            return await CrypticSession.GetQueueCategoriesAsync(context, pcc, queueNumber, ct).ConfigureAwait(false);
        }

        protected override async Task<GdsQueueInfoCounter[]> OnGetAllQueuesCountsAsync(DataContext context, String pcc, CancellationToken ct)
        {
            await PrepareCrypticSessionAsync(context, ct, false).ConfigureAwait(false);
            if ( CrypticSession == null ) return null;
            return await CrypticSession.GetAllQueuesCountsAsync(context, pcc, ct).ConfigureAwait(false);
        }

        protected override async Task<GdsQueueCategoryInfoCounter[]> OnGetQueueCategoriesCountsAsync(DataContext context, String pcc, Int32 queueNumber, CancellationToken ct)
        {
            await PrepareCrypticSessionAsync(context, ct, false).ConfigureAwait(false);
            if ( CrypticSession == null ) return null;
            return await CrypticSession.GetQueueCountsAsync(context, pcc, queueNumber, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Tells callers that PNR listing by queue category is supported, matching the category
        /// handling in OnGetPnrsInQueueAsync.
        /// </summary>
        public override Boolean SupportGetPnrsWithQueueCategory => true;
        
        /// <summary>
        /// No queueing history is read here; callers get null.
        /// </summary>
        protected override Task<GdsQueueHistoryItem[]> OnGetQueueingHistoryAsync(DataContext context, String pnr, DateTime pnrCreationDate,
            CancellationToken ct)
        {
            return Task.FromResult((GdsQueueHistoryItem[])null);
        }

        /// <summary>
        /// Queue history is not parsed from booking replies; null is returned for any reply.
        /// </summary>
        public override GdsQueueHistoryItem[] ParseQueueingHistory(Object bookReply)
        {
            return null;
        }
        

        #endregion

        
        #region GDS specific implementations

        /// <summary>
        /// Saves the result of the GetPnrsInQueue for one queue.
        /// </summary>
        /// <param name="context">An information of the user that did the query.</param>
        /// <param name="pcc">A queue pseudo city code.</param>
        /// <param name="queueNumber">A queue number.</param>
        /// <param name="categoryNumber">A queue category number.</param>
        /// <param name="dateRange">A queue data range.</param>
        /// <param name="result">Queried result.</param>
        protected void SaveTravelportGetPnrsInQueueResult(DataContext context, String pcc, Int32 queueNumber, Int32? categoryNumber, String dateRange, GdsQueuePlacementId[] result)
        {
            // The key joins office, queue, category and date range with colons. A null category or
            // date range leaves an empty slot, so "PCC:5::" and "PCC:5:2:" are different keys.
            context[$"TravelportGetPnrsInQueueResult:{pcc}:{queueNumber}:{categoryNumber}:{dateRange}"] = result;
        }

        /// <summary>
        /// Returns the list of the queued PNRs.
        /// </summary>
        /// <param name="context">An information of the user that did the query.</param>
        /// <param name="pcc">A queue pseudo city code.</param>
        /// <param name="queueNumber">A queue number.</param>
        /// <param name="categoryNumber">A queue category number.</param>
        /// <param name="dateRange">A queue data range.</param>
        /// <param name="pnr">A record locator to look for.</param>
        /// <returns>Array of all found queues.</returns>
        private GdsQueuePlacementId[] FindTravelportGetPnrsInQueueResult(DataContext context, String pcc, Int32 queueNumber, Int32? categoryNumber, String dateRange, String pnr)
        {
            var result = new List<GdsQueuePlacementId>();
            // Every PlacementId array stored in the context is searched, not just the one stored
            // under a matching key, so listings of other queues are filtered out by the checks
            // below.
            foreach ( var ids in context.GetObjects<GdsQueuePlacementId[]>(false) )
            {
                foreach ( var id in ids )
                {
                    // Office, PNR and queue number must match exactly. A null category or an empty
                    // date range in the request matches any value.
                    if ( id.OfficeId == pcc
                        && id.Pnr == pnr
                        && id.QueueNumber == queueNumber
                        && (categoryNumber == null || categoryNumber == id.CategoryNumber)
                        && (String.IsNullOrEmpty(dateRange) || dateRange == id.DateRange) ) result.Add(id);
                }
            }
            return result.ToArray();
        }
        
        protected override async Task<Boolean> OnLoadPnrIntoAaaAsync(DataContext context, String pnr, String pcc, CancellationToken ct)
        {
            await PrepareCrypticSessionAsync(context, ct, false).ConfigureAwait(false);
            // Loads the PNR into the cryptic session's work area. The pcc argument is not passed
            // on.
            return await CrypticSession.LoadBookingAsync(context, pnr, false, ct: ct).ConfigureAwait(false);
        }

        protected override async Task<String[]> OnCustomCommandAsync(DataContext context, String command, GdsFunctionTypeEnum functionType, CancellationToken ct)
        {
            await PrepareCrypticSessionAsync(context, ct, false).ConfigureAwait(false);
            // Without a tokened cryptic session, the caller gets a two-line reply: a fixed message
            // and LastCommandError.
            if ( CrypticSession?.Token == null )
                return new[] {"Cannot create cryptic session", LastCommandError};
            // COMP and SELECTED function types set the cryptic call's flag; all other types clear
            // it.
            return await CrypticSession.CustomCommandAsync(context, command, functionType == GdsFunctionTypeEnum.COMP || functionType == GdsFunctionTypeEnum.SELECTED, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Builds the cryptic retrieve command; for example, PNR "ABC123" gives "*ABC123".
        /// </summary>
        protected override String GetPnrLoadCrypticCommand(String pnr) => "*" + pnr;
        
        protected override async Task<Boolean> OnDropCreatedMaskAsync(DataContext context, GdsBooking book, IGdsPricing valuation, CancellationToken ct)
        {
            // Drops the unsaved cryptic changes. The created-mask list is cleared whatever the
            // result, and the Ignore result decides the return value.
            var ignoreResult = await CrypticSession.IgnoreAsync(context, ct).ConfigureAwait(false);
            CreatedMasks?.Clear();
            return ignoreResult.OK;
        }


        /// <summary>
        /// Fare basis brands are never offered for any brand identity type, and the lookup below
        /// always returns null.
        /// </summary>
        protected override Boolean CanGetFareBasisBrand(BrandIdentityTypeEnum brandIdentityType) => false;

        protected override Task<GdsFareBasisBrand[]> OnGetFareBasisBrandsAsync(DataContext context, String carrierCode, String fromLocation, String toLocation, DateTime? ticketDate, DateTime departureDate, Boolean reverseLocations, String fareBaseCode, String bookingClass, BrandIdentityTypeEnum brandIdentityType,
            GdsFareRuleModifiers modifiers, CancellationToken ct)
        {
            return Task.FromResult((GdsFareBasisBrand[]) null);
        }
        #endregion
    }
}
