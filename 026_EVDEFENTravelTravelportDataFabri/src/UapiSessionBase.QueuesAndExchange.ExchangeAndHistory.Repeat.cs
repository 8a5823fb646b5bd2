/*
 * Carries out queue handling, host and itinerary history, ticket exchange, refund loading and
 * booking caching for a Travelport Universal API session. Most methods first call
 * PrepareCrypticSessionAsync and then check CrypticSession or its Token, returning null, false or
 * LastCommandError when no cryptic session is available. The queue methods copy
 * CrypticSession.InQueueMode back into InQueueMode after each call, so the two flags stay in step.
 * Structured changes such as manual pricings, TK updates and non-cryptic retention segments go
 * through the Operations list or PassiveCreateReservationFunction and are applied by a
 * commit-and-reread. The caching and book-loading wrappers at the end cast the base class's
 * generic results to UniversalRecord.
 */
using Serilog;
using SimpleSOAPClient;
using System.Net;
using System.Text.RegularExpressions;
using EVDEFEN.API.Internal;
using BrivoLio;
using EVDEFEN.Guard.Base.Watchdog;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.History;
using EVDEFEN.Travel.DataFabric.Gds.Transport;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Conditions;
using EVDEFEN.Travel.Processor.Queues;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Function;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Operation;
using webservices.travelport;
#pragma warning disable CS1591

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds
{
    public abstract partial class UapiSessionBase : GdsSessionOptimization, IGdsSessionCaching<UniversalRecord>
    {
        /// <summary>
        /// Returns ticket numbers for the one provider reservation whose provider code equals this
        /// session's GDS code and whose locator equals pnr. The result is an empty array when the
        /// response is not a UniversalRecord or no reservation matches. Numbers are not
        /// de-duplicated across air reservations.
        /// </summary>
        public override string[] ParseActualTicketNumbers(DataContext context, string pnr, object response)
        {
            UniversalRecord universalRecord = response as UniversalRecord;
            List<string> ticketList = new List<string>();

            // Both fields must match. For example, a record holding two provider reservations with
            // the same locator under different provider codes yields tickets from only the one for
            // GDSType.
            ProviderReservationInfo providerInfo = universalRecord?.ProviderReservationInfo?.FirstOrDefault(pri =>
                pri.ProviderCode == GDSType.ToCode() && pri.LocatorCode == pnr
            );

            if (providerInfo is not null)
            {
                // Air reservations are tied to the provider reservation only through its Key
                // appearing in ProviderReservationInfoRef.
                foreach (AirReservation airRez in universalRecord.Items.OfType<AirReservation>().Where(i =>
                                 ((typeBaseAirReservation)i).ProviderReservationInfoRef.Any(r => r.Key == providerInfo.Key))
                             .ToArray())
                {
                    if (((typeBaseAirReservation)airRez).DocumentInfo?.TicketInfo != null)
                    {
                        foreach (TicketInfo ti in ((typeBaseAirReservation)airRez).DocumentInfo.TicketInfo)
                        {
                            // Only Issued, ExchangeTicket and Voided tickets are counted; a ticket
                            // with any other status is skipped.
                            if (ti.Status is typeTicketStatus.Issued or typeTicketStatus.ExchangeTicket or typeTicketStatus.Voided)
                            {
                                ticketList.Add(ti.Number);
                            }
                        }
                    }
                }
            }

            return ticketList.ToArray();
        }

        /// <summary>
        /// Takes one of two paths. In cryptic mode the cryptic session both adds the segment and
        /// commits it. Otherwise PassiveCreateReservationFunction adds the segment against
        /// CurrentOrLastUniversalRecord and CommitAndRereadAsync applies it. Any failure along
        /// either path, including a missing cryptic token, returns an error carrying
        /// LastCommandError.
        /// </summary>
        protected override async Task<RetentionSegmentAddingResult> OnAddRetentionSegmentAndCommitAsync(DataContext context, GdsBooking book,
            string cityCode,
            DateTime retentionSegmentDate,
            string text,
            bool useCryptic,
            DateTime? doNotAddAfter,
            CancellationToken ct)
        {
            if (useCryptic)
            {
                await PrepareCrypticSessionAsync(context, ct).ConfigureAwait(false);
                if (CrypticSession?.Token != null)
                {
                    if (await CrypticSession.AddRetentionSegmentAndCommitAsync(context, cityCode, retentionSegmentDate, text, book.PNR, ct).ConfigureAwait(false))
                        return RetentionSegmentAddingResult.Ok;
                }
                return RetentionSegmentAddingResult.Error(LastCommandError);
            }
            else
            {
                var func = new PassiveCreateReservationFunction(this);

                if (await func.AddRetentionSegmentAsync(context, cityCode, retentionSegmentDate, text, book, CurrentOrLastUniversalRecord, ct).ConfigureAwait(false))
                {
                    // The zero argument is passed as-is to CommitAndRereadAsync. Only an OK commit
                    // counts as success; a failed commit falls through to the error result.
                    GdsFunctionResult commitResult = await CommitAndRereadAsync(context, book, 0, ct).ConfigureAwait(false);

                    if (commitResult.OK)
                        return RetentionSegmentAddingResult.Ok;
                }

                return RetentionSegmentAddingResult.Error(LastCommandError);
            }
        }

        protected override async Task<GdsQueuePlacementId> OnQueueFirstAsync(DataContext context, GdsQueueDescriptor queue, CancellationToken ct)
        {
            // While already in queue mode the queue is not entered again, and null is returned.
            if (InQueueMode) return null;

            await PrepareCrypticSessionAsync(context, ct).ConfigureAwait(false);
            if (CrypticSession?.Token == null) return null;

            var result = await CrypticSession.QueueEnterAsync(context, queue, ct).ConfigureAwait(false);
            // Mirrors the cryptic session's queue state so that later calls to QueueNext and
            // QueueClose see the same mode.
            InQueueMode = CrypticSession.InQueueMode;
            return result;
        }

        protected override async Task<GdsQueuePlacementId> OnQueueNextAsync(DataContext context, bool doCommit, bool doRemove, CancellationToken ct)
        {
            if (CrypticSession?.Token == null) return null;
            var result = await CrypticSession.QueueNextAsync(context, doCommit, doRemove, ct).ConfigureAwait(false);
            InQueueMode = CrypticSession.InQueueMode;
            return result;
        }

        /// <summary>
        /// Without a cryptic token there is no open queue to close, so true is returned.
        /// </summary>
        protected override bool OnQueueClose(DataContext context)
        {
            if (CrypticSession?.Token == null) return true;
            var result = CrypticSession.QueueClose(context);
            InQueueMode = CrypticSession.InQueueMode;
            return result;
        }

        protected override async Task<bool> OnQueueCloseAsync(DataContext context, CancellationToken ct)
        {
            if (CrypticSession?.Token == null) return true;
            var result = await CrypticSession.QueueCloseAsync(context, ct).ConfigureAwait(false);
            InQueueMode = CrypticSession.InQueueMode;
            return result;
        }

        /// <summary>
        /// Returns null when the session is not ready or no cryptic session could be prepared.
        /// </summary>
        public async Task<HostHistoryData> GetHostHistoryDataAsync(DataContext context, GdsBooking book, CancellationToken ct)
        {
            if (!IsReady) return null;

            await PrepareCrypticSessionAsync(context, ct).ConfigureAwait(false);

            if (CrypticSession != null)
            {
                return await CrypticSession.GetHostHistoryDataAsync(context, book, ct).ConfigureAwait(false);
            }

            return null;
        }

        /// <summary>
        /// Sealed, so the ticket and EMD overloads below always get the history of the whole
        /// booking by PNR. They ignore the document they are given and forward here.
        /// </summary>
        protected sealed override async Task<ItineraryHistory> OnGetItineraryHistoryAsync(DataContext context, GdsBooking book, CancellationToken ct)
        {
            await PrepareCrypticSessionAsync(context, ct).ConfigureAwait(false);
            if (CrypticSession != null)
            {
                ItineraryHistory history = await CrypticSession.GetItineraryHistoryAsync(context, book.PNR, book, ct).ConfigureAwait(false);
                return history;
            }

            return null;
        }

        protected override Task<ItineraryHistory> OnGetItineraryHistoryAsync(DataContext context, GdsBooking book, GdsTicket tkt,
            CancellationToken ct)
        {
            return OnGetItineraryHistoryAsync(context, book, ct);
        }

        protected override Task<ItineraryHistory> OnGetItineraryHistoryAsync(DataContext context, GdsBooking book, GdsEmd emd,
            CancellationToken ct)
        {
            return OnGetItineraryHistoryAsync(context, book, ct);
        }

        /// <summary>
        /// When no cryptic session exists the result is (false, LastCommandError). Otherwise the
        /// cryptic session's minimum-connecting-time check supplies the whole tuple.
        /// </summary>
        protected override async Task<(bool? lstValue, string error)> OnNoBrokenConnectionsAsync(DataContext context, GdsBooking book, GdsFlightSegment[] segments, CancellationToken ct)
        {
            await PrepareCrypticSessionAsync(context, ct).ConfigureAwait(false);
            if (CrypticSession == null)
                return (false, LastCommandError);

            return await CrypticSession.MinimumConnectingTimeAsync(context, book, segments, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Returns null on success, or the error text of the first failing ticket. Tickets already
        /// marked Exchanged are skipped. Processing stops at the first failure, so later tickets
        /// are left untouched and their Error stays unset.
        /// </summary>
        protected override async Task<string> OnPrepareBookingForExchange(DataContext context, GdsBooking book, TicketForExchange[] ticketsToExchange, string pricingCreateOffice, CancellationToken ct)
        {
            await PrepareCrypticSessionAsync(context, ct).ConfigureAwait(false);
            if (CrypticSession == null)
                return LastCommandError ?? "Cryptic session is not available";
            // The existing pricings are removed and committed through the cryptic session, and
            // that session is destroyed, before any manual pricing is created.
            await CrypticSession.RemovePricings(context, book, ct).ConfigureAwait(false);
            await CrypticSession.CommitAsync(context, ct).ConfigureAwait(false);
            await DestroyCrypticSessionAsync(context).ConfigureAwait(false);

            // The count of real flight segments is taken once, after the commit, and is compared
            // with each ticket's segment list below.
            int realFlightSegsCount = book.GetRealFlightSegments(context, false).Length;

            foreach (TicketForExchange toExchange in ticketsToExchange.Where(x => !x.Exchanged.GetValueOrDefault()))
            {

                string[] segmentNumbers =
                    await GdsSession.PrepareSegmentNumbersAsync(context, book, toExchange.Ticket,
                        toExchange.Differences,
                        ct).ConfigureAwait(false);

                // A null route marks this ticket with an error and aborts the remaining tickets.
                if (segmentNumbers == null)
                {
                    toExchange.Error = "Cannot build route for ticket";
                    return "Cannot build route for ticket " + toExchange.Ticket.DisplayTicketNo;
                }

                // A ticket covering every real flight segment passes null instead of an explicit
                // list. For example, 4 real segments and 4 returned numbers leads to null, while 2
                // of 4 keeps the list.
                if (segmentNumbers.Length == realFlightSegsCount)
                    segmentNumbers = null;

                DataContext cc = context;
                string ch;
                // The pricing office is chosen in this order: pricingCreateOffice when not blank,
                // else the ticket's PCC, else CurrentPCC.
                if (!string.IsNullOrWhiteSpace(pricingCreateOffice))
                    ch = pricingCreateOffice;
                else
                    ch = toExchange.Ticket.PCC ?? CurrentPCC;

                await SwitchPccAsync(cc, ch, ct).ConfigureAwait(false);

                if (!await CreateManualPricing(context, book, toExchange.Ticket, toExchange.Differences, segmentNumbers, ct).ConfigureAwait(false))
                {
                    toExchange.Exchanged = false;
                    toExchange.Error = LastCommandError;
                    return LastCommandError;
                }

                // A non-blank string from the hook is treated as an error and aborts the loop,
                // just like a failed pricing.
                string addInfoResult = await AddInfoToPricingAsync(context, book, toExchange, ct).ConfigureAwait(false);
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
        /// Hook for extra pricing data. Returning null or whitespace means success, and the default
        /// returns null.
        /// </summary>
        protected virtual Task<string> AddInfoToPricingAsync(DataContext context, GdsBooking book, TicketForExchange ticketToExchange, CancellationToken ct)
        {
            return Task.FromResult((string)null);
        }

        /// <summary>
        /// Returns false for a null booking, a missing cryptic session or a failed exchange. After
        /// a successful exchange it may pause and then rereads the booking. Exchanged is set to
        /// true even when the reread returns null, but in that case the method returns false.
        /// </summary>
        protected override async Task<bool> OnEvenExchangeAsync(DataContext context, GdsBooking book, TicketForExchange toExchange, string[] segmentNumbers, CancellationToken ct)
        {
            if (book == null)
                return false;

            await PrepareCrypticSessionAsync(context, ct).ConfigureAwait(false);
            if (CrypticSession == null)
                return false;
            bool result = await CrypticSession.ExchangeTicket(context, book, toExchange, toExchange.Endorsement, toExchange.TourCode, toExchange.Ticket.CarrierCode, ct).ConfigureAwait(false);

            if (result)
            {
                // The policy delay is in seconds and is multiplied by 1000 for Task.Delay. For
                // example, 3 waits 3000 ms. Zero or less skips both the pause and its history
                // record.
                int delayBeforeReread = GdsPausePolicy.GetTotalDelay(context, book, GdsOperationType.Reread);
                if (delayBeforeReread > 0)
                {
                    HistoryItemPauseAfterCommit.Record(context, this, CurrentPCC, delayBeforeReread);

                    await Task.Delay(delayBeforeReread * 1000, ct).ConfigureAwait(false);
                }

                var historyResult = await GetBookByPnrAsync(context, pnr: book.PNR, ct).ConfigureAwait(false);
                toExchange.Exchanged = true;
                return historyResult != null;
            }

            return false;
        }

        /// <summary>
        /// Queues a CreateManualPricingFromTicketOperation and applies it at once with a
        /// commit-and-reread.
        /// </summary>
        protected override async Task<bool> OnCreateManualPricing(DataContext context, GdsBooking booking, GdsTicket ticket, GdsFlightSegment[] segments, HasMismatchedCouponsCondition.DifferenceV2[] differences, CancellationToken ct)
        {
            var operation = new CreateManualPricingFromTicketOperation(booking, ticket, segments, differences);
            if (Operations == null)
                Operations = new List<TravelportOperationBase>();
            Operations.Add(operation);

            GdsFunctionResult commitAndRereadResult = await CommitAndRereadAsync(context, booking, 0, ct).ConfigureAwait(false);
            if (!commitAndRereadResult.OK)
            {
                // On a failed commit the pending changes are ignored and the booking reread. All
                // errors and warnings, joined by newlines, become LastCommandError.
                await IgnoreAndRereadAsync(context, booking, ct).ConfigureAwait(false);
                var errors = string.Join("\n", commitAndRereadResult.ErrorsAndWarnings);
                SetLastCommandError(errors, AnalyzeErrorResult.Error(errors));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Availability is tested by actually switching the cryptic session to officeId, and the
        /// switch is not reverted here.
        /// </summary>
        protected override async Task<bool> OnCheckOfficeAvailabilityAsync(DataContext context, string officeId, CancellationToken ct, string organizationId = null)
        {
            await PrepareCrypticSessionAsync(context, ct).ConfigureAwait(false);
            if (CrypticSession == null) return false;

            bool result = await CrypticSession.SwitchPCCAsync(context, officeId, ct).ConfigureAwait(false);
            return result;
        }

        protected override async Task<bool> OnUpdateTkElementAsync(DataContext context, GdsBooking book, TkElementUpdate tkUpdate, CancellationToken ct)
        {
            // The key comes from the first ACTIVE or TAU action status of Record. It is null when
            // Record or its ActionStatus list is missing or nothing matches.
            string tkKey = Record?.ActionStatus
                ?.FirstOrDefault(x => x.Type is ActionStatusType1.ACTIVE or ActionStatusType1.TAU)?.Key;
            if (Operations == null)
                Operations = new List<TravelportOperationBase>();
            // The operation takes effect only when OnCommitAndRereadAsync below applies the queued
            // operations.
            Operations.Add(new UpdateTkOperation(tkUpdate, tkKey));

            GdsFunctionResult result = await OnCommitAndRereadAsync(context, book, ct).ConfigureAwait(false);
            return result.OK;
        }

        /// <summary>
        /// Loads the PNR without locking, asks the cryptic session whether the ticket belongs to
        /// it, and always ignores the loaded booking afterwards in the finally block, even if the
        /// check throws. Returns (false, null) when no cryptic session exists or loading fails.
        /// </summary>
        public override async Task<(bool, string)> IsTicketInBookingAsync(DataContext context, string pnr, string ticketNo, CancellationToken ct)
        {
            await PrepareCrypticSessionAsync(context, ct).ConfigureAwait(false);
            if (CrypticSession != null)
            {
                bool result = await CrypticSession.LoadBookingAsync(context, pnr, lockPnr: false, null, ct).ConfigureAwait(false);
                if (result)
                {
                    try
                    {
                        return await CrypticSession.IsTicketInBookingAsync(context, ticketNo, ct).ConfigureAwait(false);
                    }
                    finally
                    {
                        await CrypticSession.IgnoreAsync(context, ct).ConfigureAwait(false);
                    }
                }
            }

            return (false, null);
        }

        /// <summary>
        /// Returns the cryptic session's raw response for the ticket number.
        /// </summary>
        public override async Task<string> GetTicketCrypticResponseAsync(DataContext context, string ticketNo, CancellationToken ct)
        {
            await PrepareCrypticSessionAsync(context, ct).ConfigureAwait(false);
            return await CrypticSession.GetTicketResponseAsync(context, ticketNo, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Walks day by day backwards from endDateTime.Date to startDateTime.Date inclusive. For
        /// example, start on day 1 and end on day 3 gives three calls for days 3, 2 and 1. The
        /// do-while always queries the end day at least once, even when it precedes the start day.
        /// </summary>
        protected async override Task<List<GdsRefundDataRow>> OnGetRefundedAsync(DataContext context, DateTime startDateTime, DateTime endDateTime, CancellationToken ct, Watchdog watchdog = null)
        {
            _logger.Debug("LoadUt for PCC={CurrentPcc}", CurrentPCC);
            context.PushBusinessContext($"Load refunded tickets from {GDSType}");
            DateTime fromDate = startDateTime.Date;
            List<GdsRefundDataRow> ret = new();

            try
            {
                // The cryptic calls get CancellationToken.None, so a single day's request is never
                // interrupted. ct is only checked between days.
                await PrepareCrypticSessionAsync(context, CancellationToken.None).ConfigureAwait(false);
                if (CrypticSession != null)
                {
                    DateTime dt = endDateTime.Date;
                    do
                    {
                        // Pings the optional watchdog once per day so a long range is not taken
                        // for a hang.
                        watchdog?.Alive();
                        List<GdsRefundDataRow> refunded = await CrypticSession.GetRefundedAsync(context, dt, CancellationToken.None).ConfigureAwait(false);
                        ret.AddRange(refunded);

                        // Cancellation discards everything collected so far and returns null. An
                        // exception is only logged, and the rows gathered before it are returned.
                        if (ct.IsCancellationRequested)
                            return null;

                        dt = dt.AddDays(-1);
                    } while (dt >= fromDate);
                }
            }
            catch (Exception e)
            {
                _logger.Warning(e, "Refunded tickets loading exception");
            }

            return ret;
        }

        /// <summary>
        /// Fills CO2 data in two stages and only for segments without data whose departure and
        /// arrival are both still in the future. The general GdsCarbonDioxideInfo source runs
        /// first. FlightDetailsFunction is asked only for the segments still empty after that.
        /// </summary>
        public async Task FillCo2InfoAsync(DataContext context, GdsFlightSegment[] segs, CancellationToken ct)
        {
            var func = new FlightDetailsFunction(this);

            var segsForLoad = segs.Where(x => (x.CarbonDioxideInfo?.IsEmpty ?? true) && x.GetDepartureDateTimeUtc(context) > DateTime.UtcNow && x.GetArrivalDateTimeUtc(context) > DateTime.UtcNow).ToArray();
            await GdsCarbonDioxideInfo.FillCarbonDioxideInfo(context, segsForLoad, ct).ConfigureAwait(false);

            // The filter is re-run so that segments filled by the first source are not requested
            // again.
            segsForLoad = segsForLoad.Where(x => (x.CarbonDioxideInfo?.IsEmpty ?? true) && x.GetDepartureDateTimeUtc(context) > DateTime.UtcNow && x.GetArrivalDateTimeUtc(context) > DateTime.UtcNow).ToArray();

            if (segsForLoad.Any())
                await func.FillCo2InfoAsync(context, segsForLoad, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// A PCC is accepted when its trimmed length is between 2 and 10. Null or blank input is
        /// rejected.
        /// </summary>
        protected override bool CheckPccSyntax(string pcc)
        {
            string value = pcc?.Trim();
            return !string.IsNullOrEmpty(value) && value.Length >= 2 && value.Length <= 10;
        }

        /// <summary>
        /// Captures the three uppercase letters before "CURRENCY FARES EXIST" in the group named
        /// cur.
        /// </summary>
        [GeneratedRegex("(?<cur>[A-Z]{3}) CURRENCY FARES EXIST")]
        private static partial Regex GetFaresErrorCurrencyRegex();

        public UniversalRecord GetCachedBookResponse(DataContext context, string pnr)
        {
            return GetCachedBookResponse<UniversalRecord>(context, pnr);
        }

        public void SetCachedBookResponse(DataContext context, string pnr, UniversalRecord value)
        {
            base.SetCachedBookResponse(context, pnr, value);
        }

        public UniversalRecord GetCachedOrLoadBookResponse(DataContext context, string pnr,
            GdsBookingPartEnum readBookParts = GdsBookingPartEnum.BookingAll, bool mandatoryLock = false)
        {
            return base.GetCachedOrLoadBookResponse<UniversalRecord>(context, pnr, readBookParts, mandatoryLock);
        }

        public Task<UniversalRecord> GetCachedOrLoadBookResponseAsync(DataContext context, string pnr,
            CancellationToken ct, GdsBookingPartEnum readBookParts = GdsBookingPartEnum.BookingAll, bool mandatoryLock = false)
        {
            return base.GetCachedOrLoadBookResponseAsync<UniversalRecord>(context, pnr, ct, readBookParts, mandatoryLock);
        }

        public UniversalRecord GetBookByPnr(DataContext context, string pnr, GdsBookingPartEnum readBookParts = GdsBookingPartEnum.BookingAll,
            bool mandatoryLock = false)
        {
            // The as-cast returns null when the base loader yields anything other than a
            // UniversalRecord.
            return GetBookResponseByPnr(context, pnr, readBookParts, mandatoryLock) as UniversalRecord;
        }

        public async Task<UniversalRecord> GetBookByPnrAsync(DataContext context, string pnr, CancellationToken ct,
            GdsBookingPartEnum readBookParts = GdsBookingPartEnum.BookingAll, bool mandatoryLock = false)
        {
            return await GetBookResponseByPnrAsync(context, pnr, ct, readBookParts, mandatoryLock) as UniversalRecord;
        }

        /// <summary>
        /// Destroys the cryptic session and disposes the transport, so the next request builds both
        /// again with the new credential. A null credential falls back to _commonCredentials.
        /// </summary>
        public async Task SwitchNetworkCredentialAsync(DataContext context, NetworkCredential newCredential, CancellationToken ct)
        {
            await DestroyCrypticSessionAsync(context).ConfigureAwait(false);
            await DisposeTransportAsync();
            _useCredentials = newCredential ?? _commonCredentials;
        }

        /// <summary>
        /// The cast throws InvalidCastException if Transport is an IGdsTransport other than
        /// SoapTransportAdapter.
        /// </summary>
        public SimpleSOAPClient.SoapClient SessionSoapClient => ((SoapTransportAdapter)Transport).Client;

        /// <summary>
        /// Hands CreateSoapClient to the adapter as a factory delegate rather than a client that is
        /// already built.
        /// </summary>
        protected override IGdsTransport CreateTransport()
        {
            return new SoapTransportAdapter(CreateSoapClient);
        }
    }
}
