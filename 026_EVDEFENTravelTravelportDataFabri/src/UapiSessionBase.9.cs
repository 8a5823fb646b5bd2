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

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds
{
    public abstract partial class UapiSessionBase : GdsSessionOptimization, IGdsSessionCaching<UniversalRecord>
    {
        public override FlightSegmentDescriptor[] ParseFlightSegmentDescriptors(DataContext context, string pnr, DateTime bookDate, object response)
        {
            UniversalRecord ur = response as UniversalRecord;
            List<FlightSegmentDescriptor> flightSegments = new List<FlightSegmentDescriptor>();
            // A response that is not a UniversalRecord, or has no items, gives an empty array.
            if (ur?.Items != null)
            {
                // Only the provider reservation matching both this system's code and the PNR is
                // used. Without one the result is empty.
                ProviderReservationInfo? providerInfo = ur.ProviderReservationInfo.FirstOrDefault(pri => pri.ProviderCode == this.GDSType.ToCode() && pri.LocatorCode == pnr);
                if (providerInfo != null)
                {
                    foreach (AirReservation r in ur.Items.Where(i => i.ProviderReservationInfoRef.Any(r => r.Key == providerInfo.Key)).ToArray())
                    {
                        if (r.AirSegment != null)
                        {
                            foreach (AirSegment fs in r.AirSegment)
                            {
                                // Provider segment order is preferred over travel order. int.Parse
                                // throws when both are null or not numeric.
                                int rloc = int.Parse(fs.ProviderSegmentOrder ?? fs.TravelOrder);
                                string boardPoint = fs.Origin;
                                string offPoint = fs.Destination;
                                string sdep;
                                // For ABACUS the flight details time is tried first and the
                                // segment's own time is the fallback; for other systems the order
                                // is reversed.
                                if (GDSType != GdsEnum.ABACUS)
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
                                // An unparsable or missing time becomes DateTime.MinValue. Taking
                                // DateTime keeps the local clock time and drops the offset, so a
                                // time at +03:00 stays at that clock time.
                                DateTime dt = dtLocal?.DateTime ?? DateTime.MinValue;
                                string oa = fs.Carrier;
                                CabinClassEnum cabin = TravelportDataHelper.GetCabinClass(fs.CabinClass, GDSType);
                                string subkey = fs.FlightNumber;
                                int group = fs.Group;
                                // -1 marks a segment with no marriage group.
                                int marriage = fs.MarriageGroupSpecified ? fs.MarriageGroup : -1;
                                flightSegments.Add(new FlightSegmentDescriptor(boardPoint, offPoint, oa, subkey, dt, group, marriage, cabin, rloc));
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

            // Every ticket status is included; numbers repeated across reservations appear once.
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
                            // Only Ticketed, Eligible and Unknown tickets count as actual; all
                            // other statuses are skipped.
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
            // Date of the caller's conditions is truncated to midnight before the method returns
            // null.
            conditions.Date = conditions.Date.Date;

            _logger.Warning("Not implemented for UAPI!");
            return null;
        }

        protected override async Task<RetentionSegmentAddingResult> OnAddRetentionSegmentAndCommitAsync(DataContext context, GdsBooking book, string cityCode, DateTime retentionSegmentDate, string text, bool useCryptic, DateTime? doNotAddAfter, CancellationToken ct)
        {
            if (useCryptic)
            {
                // Without a cryptic session token the cryptic path fails with the last command
                // error.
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

            var func = new Gds.Function.PassiveCreateReservationFunction(this);
            if (await func.AddRetentionSegmentAsync(context, cityCode, retentionSegmentDate, text, book, this.CurrentOrLastUniversalRecord, ct).ConfigureAwait(false))
            {
                // Commit happens only after the segment was added, and a failed commit also
                // reports the last command error.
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
            // In queue mode no new queue is entered and null is returned.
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
            // Queue mode is copied from the cryptic session after each queue call to keep both
            // flags equal.
            InQueueMode = CrypticSession.InQueueMode;

            return result;
        }

        protected override async Task<GdsQueuePlacementId?> OnQueueNextAsync(DataContext context, bool doCommit, bool doRemove, CancellationToken ct)
        {

            // No session is prepared here; without a cryptic session token there is no next item.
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
            // Without a cryptic session token there is nothing to close, which counts as success.
            if (CrypticSession is not { Token: { } })
            {
                return true;
            }

            var result = CrypticSession.QueueClose(context);
            InQueueMode = CrypticSession.InQueueMode;

            return result;
        }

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
            // A session that is not ready returns null before any cryptic session is prepared.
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
        /// The ticket is not used; history is read for the whole booking.
        /// </summary>
        protected override Task<ItineraryHistory?> OnGetItineraryHistoryAsync(DataContext context, GdsBooking book, GdsTicket tkt, CancellationToken ct)
        {
            return OnGetItineraryHistoryAsync(context, book, ct);
        }

        /// <summary>
        /// The EMD is not used; history is read for the whole booking.
        /// </summary>
        protected override Task<ItineraryHistory?> OnGetItineraryHistoryAsync(DataContext context, GdsBooking book, GdsEmd emd, CancellationToken ct)
        {
            return OnGetItineraryHistoryAsync(context, book, ct);
        }

        protected override async Task<(bool?, string?)> OnNoBrokenConnectionsAsync(DataContext context, GdsBooking book, GdsFlightSegment[] segments, CancellationToken ct)
        {
            await this.PrepareCrypticSessionAsync(context, ct, false).ConfigureAwait(false);
            if (CrypticSession == null)
            {
                // Without a cryptic session the check fails and passes on the last command error.
                return (false, LastCommandError);
            }

            return await CrypticSession.MinimumConnectingTimeAsync(context, book, segments, ct).ConfigureAwait(false);
        }

        protected override async Task<string?> OnPrepareBookingForExchange(DataContext context, GdsBooking book, TicketForExchange[] ticketsToExchange, string? pricingCreateOffice, CancellationToken ct)
        {
            if (!await base.ReOpenAsync(context, book, ct).ConfigureAwait(false))
            {
                return LastCommandError;
            }

            // Version is taken right after reopening, so the later comparison sees any change made
            // by the pricing removal, the commit or the pricing creation.
            var lastVersion = CurrentOrLastUniversalRecord?.Version;
            await this.PrepareCrypticSessionAsync(context, ct, false).ConfigureAwait(false);
            // Existing pricings are removed and committed through the cryptic session, and that
            // session is closed before any manual pricing is created for the tickets.
            await CrypticSession.RemovePricings(context, book, ct).ConfigureAwait(false);
            await CrypticSession.CommitAsync(context, ct).ConfigureAwait(false);
            await this.DestroyCrypticSessionAsync(context).ConfigureAwait(false);

            int realFlightSegsCount = book.GetRealFlightSegments(context, false).Length;

            // Tickets already marked exchanged are skipped, and a null flag counts as not
            // exchanged. The first failure ends the loop, so pricings made for earlier tickets
            // stay in place.
            foreach (var toExchange in ticketsToExchange.Where(x => !x.Exchanged.GetValueOrDefault()))
            {
                var segmentNumbers = await GdsSession.PrepareSegmentNumbersAsync(context, book, toExchange.Ticket, toExchange.Differences, ct).ConfigureAwait(false);
                if (segmentNumbers == null)
                {
                    toExchange.Error = "Cannot build route for ticket";
                    return $"Cannot build route for ticket {toExchange.Ticket.DisplayTicketNo}";
                }

                // When the selection is as long as the booking's real flight segment list, null is
                // passed on instead of the segment numbers.
                if (segmentNumbers.Length == realFlightSegsCount)
                    segmentNumbers = null;

                // The office is the non-blank pricing office if given, else the ticket's PCC, else
                // the current PCC. It is switched again for every ticket.
                await SwitchPccAsync(context, !string.IsNullOrWhiteSpace(pricingCreateOffice)
                    ? pricingCreateOffice
                    : toExchange.Ticket.PCC ?? CurrentPCC, ct).ConfigureAwait(false);
                if (!await base.CreateManualPricing(context, book, toExchange.Ticket, toExchange.Differences, segmentNumbers, ct).ConfigureAwait(false))
                {
                    // A failed pricing with a record version that differs from the one read after
                    // reopening restarts the whole action instead of returning an error. This
                    // applies only when both versions are non-blank.
                    if (!string.IsNullOrWhiteSpace(lastVersion) && !string.IsNullOrWhiteSpace(CurrentOrLastUniversalRecord?.Version) && lastVersion != CurrentOrLastUniversalRecord?.Version)
                        throw new ResetActionAndRestartException(nameof(CreateManualPricing), LastCommandError ?? "UAPI Record version mismatch");
                    toExchange.Exchanged = false;
                    toExchange.Error = LastCommandError;
                    return LastCommandError;
                }

                // A non-blank result from the hook is treated as an error and stops the exchange
                // at this ticket.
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
        /// By default no extra information is added and no error is reported. An override returns
        /// error text to fail the ticket.
        /// </summary>
        protected virtual Task<string?> AddInfoToPricingAsync(
            DataContext context,
            GdsBooking book,
            TicketForExchange ticketToExchange,
            CancellationToken ct)
        => Task.FromResult<string?>(null);

        protected override async Task<bool> OnEvenExchangeAsync(DataContext context, GdsBooking book, TicketForExchange toExchange, string[] segmentNumbers, CancellationToken ct)
        {
            if (book == null)
                return false;

            await this.PrepareCrypticSessionAsync(context, ct, false).ConfigureAwait(false);
            bool result = await this.CrypticSession.ExchangeTicket(context, book, toExchange, toExchange.Endorsement, toExchange.TourCode, toExchange.Ticket.CarrierCode, ct).ConfigureAwait(false);
            if (result)
            {
                // Delay is in seconds. It is recorded in history before waiting, and the booking
                // is reread only after the wait.
                int delayBeforeReread = GdsPausePolicy.GetTotalDelaySeconds(
                    context,
                    book,
                    GdsOperationType.Exchange);

                if (delayBeforeReread > 0)
                {
                    await HistoryItemPauseAfterCommit.RecordAsync(
                        context,
                        this,
                        CurrentPCC,
                        delayBeforeReread,
                        ct);

                    await Task.Delay(delayBeforeReread * 1000, ct).ConfigureAwait(false);
                }

                UniversalRecord? reply = await GetBookByPnrAsync(context, book.PNR, ct, GdsBookingPartEnum.FullBookingEnum).ConfigureAwait(false);
                // The ticket is marked exchanged once the exchange call succeeds, even if the
                // reread returns nothing. The return value reports only the reread.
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
            Operation.CreateManualPricingFromTicketOperation operation = new Operation.CreateManualPricingFromTicketOperation(booking, ticket, segments, differences);

            // The operations list is created on first use; the operation is applied by the
            // following commit.
            Operations ??= new List<TravelportOperationBase>();

            Operations.Add(operation);

            var commitAndRereadResult = await base.CommitAndRereadAsync(context, booking, default, ct).ConfigureAwait(false);
            if (!commitAndRereadResult.OK)
            {
                // The booking is reread without committing after a failed commit. All errors and
                // warnings are joined with newlines into the last command error.
                await base.IgnoreAndRereadAsync(context, booking, ct).ConfigureAwait(false);
                string errors = string.Join("\n", commitAndRereadResult.ErrorsAndWarnings);
                SetLastCommandError(errors, AnalyzeErrorResult.Error(errors));
                return false;
            }

            return true;
        }

        protected override async Task<bool> OnCheckOfficeAvailabilityAsync(DataContext context, string officeId, CancellationToken ct, string? organizationId = null)
        {
            await this.PrepareCrypticSessionAsync(context, ct, false).ConfigureAwait(false);
            if (CrypticSession == null)
                return false;

            return await CrypticSession.SwitchPCCAsync(context, officeId, ct).ConfigureAwait(false);
        }

        protected override async Task<bool> OnUpdateTkElementAsync(DataContext context, GdsBooking book, TkElementUpdate tkUpdate, CancellationToken ct)
        {
            // Key of the first ACTIVE or TAW action status, or null when the record has none.
            string? tkKey = Record?.ActionStatus?
                .FirstOrDefault(x => x.Type == ActionStatusType1.ACTIVE || x.Type == ActionStatusType1.TAW)?.Key;

            Operations.Add(new Operation.UpdateTkOperation(tkUpdate, tkKey));
            var result = await OnCommitAndRereadAsync(context, book, ct).ConfigureAwait(false);
            return result.OK;
        }

        public override async Task<(bool res, string? err)> IsTicketInBookingAsync(DataContext context, string pnr, string ticketNo, CancellationToken ct)
        {
            await this.PrepareCrypticSessionAsync(context, ct, false).ConfigureAwait(false);
            if (CrypticSession != null)
            {
                if (await CrypticSession.LoadBookingAsync(context, pnr, false, null, ct).ConfigureAwait(false))
                {
                    try
                    {
                        return await CrypticSession.IsTicketInBookingAsync(context, ticketNo, ct).ConfigureAwait(false);
                    }
                    finally
                    {
                        // The loaded booking is ignored even when the ticket check throws.
                        await CrypticSession.IgnoreAsync(context, ct).ConfigureAwait(false);
                    }
                }

            }

            // The same result is returned when no cryptic session exists and when the booking
            // fails to load, with no error text.
            return (false, null);
        }

        public override async Task<string?> GetTicketCrypticResponseAsync(DataContext context, string ticketNo, CancellationToken ct)
        {
            await this.PrepareCrypticSessionAsync(context, ct, false).ConfigureAwait(false);
            return await CrypticSession!.GetTicketResponseAsync(context, ticketNo, ct).ConfigureAwait(false);
        }

        protected override async Task<List<GdsRefundDataRow>?> OnGetRefundedAsync(DataContext context, DateTime startDateTime, DateTime endDateTime, CancellationToken ct, Watchdog? watchdog = null)
        {
            _logger.Debug("LoadUt for PCC={CurrentPcc}", CurrentPCC);
            context.PushBusinessContext(
                $"Load refunded tickets from {GDSType}");
            DateTime fromDate = startDateTime.Date;
            List<GdsRefundDataRow> ret = new List<GdsRefundDataRow>();
            try
            {
                // Neither the preparation nor the per-day requests get the caller's token.
                // Cancellation is seen only between days and then discards all rows collected.
                await PrepareCrypticSessionAsync(context, CancellationToken.None).ConfigureAwait(false);
                if (CrypticSession != null)
                {
                    // Days are walked backward from the end date to the start date, inclusive and
                    // with time of day dropped. A start on day 1 and an end on day 3 queries days
                    // 3, 2, 1. The do-while always queries the end date, even when it is before
                    // the start date.
                    DateTime dt = endDateTime.Date;
                    do
                    {
                        // Signals progress once per day so a long range is not treated as stalled.
                        watchdog?.Alive();
                        var refunded = await CrypticSession.GetRefundedAsync(context, dt, CancellationToken.None).ConfigureAwait(false);
                        ret.AddRange(refunded);
                        if (ct.IsCancellationRequested)
                            return null;

                        dt = dt.AddDays(-1);
                    } while (dt >= fromDate);
                }
            }
            catch (Exception e)
            {
                // Exceptions are logged and swallowed, so rows loaded before the failure are still
                // returned.
                _logger.Warning(e, "Refunded tickets loading exception");
            }

            return ret;
        }
    }
}
