/*
 * Covers ticket issuing, pricing evaluation, queue navigation, history caching and schedule
 * changes for a Sabre session. Ticketing works in two steps: OnIssueTicketsAsync marks ET as
 * mandatory in the session data, and OnFinalizeIssueTicketsAsync later sends that ET and clears
 * the mark. The queue methods share one _queueAccessFunction, which is non-null only while the
 * session is inside a non-empty queue. Each evaluation is recorded in _lastPricings through
 * AddLastPricing. HistoryRs and HistoryRsPnr cache one history answer per PNR, and
 * SetHistoryAnswer can prime that cache.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using NodaTimeHelper.Base;
using Serilog;
using EVDEFEN.API.Internal;
using BrivoLio;
using EVDEFEN.Processor;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.History;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.Queues;
using EVDEFEN.Travel.Sabre.DataFabric.Gds.Function;
using EVDEFEN.Travel.Sabre.History;
using webservices.sabre;
using GdsPQ = EVDEFEN.Travel.DataFabric.GdsPQ;

namespace EVDEFEN.Travel.Sabre.DataFabric.Gds
{
    public partial class SabreSession : GdsSessionOptimization, IGdsSessionCaching<TravelItineraryReadRS>
    {
        #region private members

        /// <summary>
        /// Looks for real flight segments whose arrival is exactly 00:00 and rewrites each arrival
        /// to 23:59 with a cryptic command. A failed segment does not stop the loop, and the result
        /// is false if any segment failed.
        /// </summary>
        internal async Task<bool> FixZeroArrivalTimeAsync(DataContext context, GdsBooking book, CancellationToken ct)
        {
            var isOk = true;
            // The array is a snapshot taken before any command is sent, so the commands cannot
            // change which segments are visited.
            var zeroArrivalSegments = book.GetRealFlightSegments(context, false).Where(fseg => fseg.ArrivalDateTime.Hour == 0 && fseg.ArrivalDateTime.Minute == 0).ToArray(); 
            foreach (var flightSegment in zeroArrivalSegments)
            {
                Log.ForContext<SabreSession>().Information("Fix arrival time from 0000 to 2359 for segment #{SegNo}", flightSegment.Tattoo);
                // The departure time is kept and only the arrival changes. For segment tattoo 3
                // departing at 21:15, the command is ".3HK21152359".
                var cmd = $".{flightSegment.Tattoo}HK{flightSegment.DepartureDateTime:HHmm}2359";
                var fixFunc = new Function.CustomCrypticCommandFunction($"FixArrTime_#{flightSegment.Tattoo}", GdsFunctionTypeEnum.Direct, cmd, this);
                var fixAnswer = await fixFunc.CustomCommandAsync(context, ct).ConfigureAwait(false);
                // A null answer or null response gives -1, which counts as a failure, just like a
                // response without "DONE".
                if ((fixAnswer?.Response?.IndexOf("DONE") ?? -1) < 0) {
                    Log.ForContext<SabreSession>().Fatal("Cannot fix arrival time for segment #{SegNo} of PNR {Pnr}\nResponse:{Response}", flightSegment.Tattoo, book.PNR, fixAnswer?.Response);
                    isOk = false;
                }
            }
            return isOk;
        }
        #endregion

        #region gds methods

        /// <summary>
        /// Descriptors whose PQ covers all passengers are issued in batches of four, ordered by
        /// PqTattoo. All per-passenger descriptors go in one final call. The result is true if any
        /// call succeeded. For example, six whole-PQ descriptors with tattoos 1 to 6 give one call
        /// for 1–4 and another for 5–6.
        /// </summary>
        protected override async Task<bool> OnIssueTicketsAsync(DataContext context, GdsBooking book, ToTicketDescriptor[] toTicket, PrintRequestEnum printRequest, CancellationToken ct)
        {
            var tstTicket = toTicket.Where(item => item.PqWithAllPax).ToList();
            var paxTicket = toTicket.Where(item => !item.PqWithAllPax).ToArray();

            bool result = false;
            // ET is marked as mandatory before anything is issued, so OnFinalizeIssueTicketsAsync
            // knows to end the transaction afterwards.
            SessionData.SetMandatoryCommand("ET");
            var func = new AirTicketFunction(this);
            while (tstTicket.Count > 0)
            {
                var tot = tstTicket.OrderBy(x => x.PqTattoo).Take(4).ToArray();
                // With a credit card, the count passed is the total number of passenger tattoos;
                // without one it is 1. For example, descriptors with 2 and 1 passengers give 3.
                if (await func.IssueTicketsAsync(context, !string.IsNullOrEmpty(book.CreditCardId) ? tot.Sum(item => item.PaxTattoos.Length) : 1, tot, printRequest, ct)
                        .ConfigureAwait(false)) {
                    foreach (var ticketDescriptor in tot) ticketDescriptor.Processed = true;
                    Log.ForContext<SabreSession>().Information("Booking {Pnr} is ticketed for PQs: {Pqs}", book.PNR, string.Join(", ", tot.Select(item => item.PqTattoo)));
                    result = true;
                }
                // The batch is removed whether it succeeded or not, so the list always shrinks and
                // a failing batch is not retried.
                foreach (var item in tot) tstTicket.Remove(item);
            }

            if (paxTicket.Any() &&
                await func.IssueTicketsAsync(context, !string.IsNullOrEmpty(book.CreditCardId) ? paxTicket.Sum(item => item.PaxTattoos.Length) : 1, paxTicket, printRequest, ct).ConfigureAwait(false)) {
                foreach (var ticketDescriptor in paxTicket) ticketDescriptor.Processed = true;
                Log.ForContext<SabreSession>().Information("Booking {Pnr} is ticketed for PQ/PAXes: {PqPax}", book.PNR, string.Join(", ", paxTicket.Select(item => item.PqTattoo + "/" + string.Join(",", item.PaxTattoos))));
                result = true;
            }

            // When nothing was issued, the ET mark is cleared and stored, so a later finalize
            // sends no ET.
            if (!result) {
                SessionData.ClearMandatoryCommand();
                await StoreSessionDataAsync().ConfigureAwait(false);
            }
            return result;
        }

        /// <summary>
        /// Sends the pending ET, if one is marked; with no mark it simply returns true. On success
        /// the mark is cleared and the work area is recorded as empty. On failure the tickets may
        /// already exist, so it records a stop-processing error and throws instead of returning
        /// false.
        /// </summary>
        protected override async Task<bool> OnFinalizeIssueTicketsAsync(DataContext context, CancellationToken ct)
        {
            if (SessionData?.MandatoryCommand == "ET") {
                var etFunc = new EtFunction(this);
                if (await etFunc.EtAsync(context, ct).ConfigureAwait(false)) {
                    SessionData.ClearMandatoryCommand();
                    await AaaEmptyAsync(context).ConfigureAwait(false);
                }
                else {
                    Log.ForContext<SabreSession>().Fatal("The system has received an error message from Sabre while trying to execute ET command after successful ticketing of {PnrLock}.\n{Error}", PNRLock, etFunc.EtError.ErrorMsg);
                    var mesage = "The system has received an error message from Sabre while trying to execute ET command after successful ticketing of " + PNRLock + ".\nIt is possible that tickets were issued correctly but the accounting information is missing in the PNR.\n" + etFunc.EtError.ErrorMsg;
                    var error = AnalyzeErrorResult.StopFurtherProcessing(mesage, false);
                    SetLastCommandError("ET", error);
                    throw new FatalFunctionCallException("ET", mesage);
                }
            }
            return true;
        }

        /// <summary>
        /// The number is written first. If that fails, the last command error is returned and
        /// actionEnd is not looked at.
        /// </summary>
        protected override async Task<GdsFunctionResult> OnWriteCustomerNumberAsync(DataContext context, GdsBooking book, string customerNumber, GdsActionEndEnum actionEnd, CancellationToken ct)
        {
            var func = new Function.WriteCustomerNumberFunction(this);
            if (await func.WriteNumberAsync(context, customerNumber, ct).ConfigureAwait(false)) {
                // E commits without a re-read, ER commits and re-reads, and
                // any other end returns at once without committing.
                if (actionEnd == GdsActionEndEnum.E)
                    return await OnCommitChangesAsync(context, false, ct).ConfigureAwait(false);
                if (actionEnd == GdsActionEndEnum.ER)
                    return await CommitAndRereadAsync(context, book, 0, ct).ConfigureAwait(false);
                return new GdsFunctionResult(actionEnd, false);
            }
            return new GdsFunctionResult(LastCommandError);
        }

        protected override async Task<List<string>> OnGetTicketDailySalesAsync(DataContext context, DateTime? startDateTime, DateTime? endDateTime, int? lastGdsLine, CancellationToken ct)
        {
            // The daily sales are read from the DailySalesSummary reports by LoadSabreTicketsAsync (SabreSession.LoadSabreTickets.cs);
            // it walks whole days, so lastGdsLine is not needed.
            var salesSummary = await LoadSabreTicketsAsync(context, startDateTime, endDateTime, ct).ConfigureAwait(false);
            return salesSummary;
        }

        /// <summary>
        /// An exception from the DIT call or from recording its history is logged and swallowed. If
        /// DitAsync already succeeded, its true result is still returned.
        /// </summary>
        protected override async Task<bool?> OnSendBookingInfoToMidOfficeAsync(DataContext context, CancellationToken ct)
        {
            var func = new DitFunction(this);
            bool ret = false;
            try {
                ret = await func.DitAsync(context, ct).ConfigureAwait(false);
                HistoryItemSabreDit.Record(context, this, func.LastResponse);
            }
            catch (Exception err) {
                Log.ForContext<SabreSession>().Error(err, "SabreSession.OnSendBookingInfoToMidOfficeAsync Exception");
            }
            return ret;
        }
        #endregion
        #region IGdsSessionCaching

        /// <summary>
        /// Primes the history cache, so the next GetHistoryAsync for the same PNR sends no request.
        /// </summary>
        public void SetHistoryAnswer(string pnr, TravelItineraryHistoryRS answer)
        {
            HistoryRsPnr = pnr;
            HistoryRs = answer;
        }

        /// <summary>
        /// Returns the cached answer when it belongs to this PNR and is not null. Otherwise it
        /// fetches the history. If the fetched PNR differs from the one recorded in AAA, it
        /// re-reads the AAA booking; with no AAA booking recorded, it records this PNR as AAA
        /// instead.
        /// </summary>
        public async Task<TravelItineraryHistoryRS> GetHistoryAsync(DataContext context, string pnr, CancellationToken ct)
        {
            if (HistoryRsPnr != pnr || HistoryRs == null) {
                var aaaPnr = SessionData.AAA;
                var func = new TravelItineraryHistoryFunction(this);
                var historyAnswer = await func.GetHistoryAsync(context, pnr, ct).ConfigureAwait(false);
                if (pnr != aaaPnr) {
                    if (!string.IsNullOrWhiteSpace(aaaPnr))
                    {
                        var reply = await GetBookByPnrAsync(context, aaaPnr, ct, GdsBookingPartEnum.All, false).ConfigureAwait(false);
                    } else
                        SessionData.AAA = pnr;
                }
                // A null history answer is cached as well, but the null check above makes the next
                // call fetch again.
                HistoryRs = historyAnswer;
                HistoryRsPnr = pnr;
            }
            return HistoryRs;
        }

        #endregion

        /// <summary>
        /// Synchronous counterpart of CustomCommandAsync; each call builds a new command function.
        /// </summary>
        public SabreCommandLLSRS CustomCommand(DataContext context, GdsFunctionTypeEnum functionType, string command)
        {
            var func = new CustomCrypticCommandFunction(functionType, command, this);
            return func.CustomCommand(context);
        }

        public Task<SabreCommandLLSRS> CustomCommandAsync(DataContext context, GdsFunctionTypeEnum functionType, string command, CancellationToken ct)
        {
            var func = new CustomCrypticCommandFunction(functionType, command, this);
            return func.CustomCommandAsync(context, ct);
        }

        #region Queue functions

        public override bool SupportInQueueMode => true;

        /// <summary>
        /// Creates the queue function that Next, Close and OnTerminateAsync share. InQueueMode is
        /// true only when the session is still inside the queue and the queue is not empty.
        /// Otherwise the function is dropped, so OnQueueNextAsync returns null.
        /// </summary>
        protected override async Task<GdsQueuePlacementId> OnQueueFirstAsync(DataContext context, GdsQueueDescriptor queue, CancellationToken ct)
        {
            _queueAccessFunction = new QueueAccessFunction(this);
            var result = await _queueAccessFunction.EnterAsync(context, queue.PCC, queue.QueueNumber, queue.CategoryNumber, ct).ConfigureAwait(false);
            InQueueMode = !_queueAccessFunction.OutOfQueue && !_queueAccessFunction.QueueIsEmpty;
            if (!InQueueMode) _queueAccessFunction = null;
            return result;
        }

        /// <summary>
        /// The same rule as OnQueueFirstAsync: once the queue is left or empty, the function is
        /// dropped.
        /// </summary>
        protected override async Task<GdsQueuePlacementId> OnQueueNextAsync(DataContext context, bool doCommit, bool doRemove, CancellationToken ct)
        {
            if (_queueAccessFunction == null) return null;
            var result = await _queueAccessFunction.NextAsync(context, doCommit, doRemove, ct).ConfigureAwait(false);
            InQueueMode = !_queueAccessFunction.OutOfQueue && !_queueAccessFunction.QueueIsEmpty;
            if (!InQueueMode) _queueAccessFunction = null;
            return result;
        }

        /// <summary>
        /// If Exit fails, the function is kept, so a later close tries to exit again.
        /// </summary>
        protected override bool OnQueueClose(DataContext context)
        {
            if (_queueAccessFunction == null) return true;
            if (_queueAccessFunction.Exit(context)) {
                _queueAccessFunction = null;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Asynchronous form of OnQueueClose, with the same rule for keeping the function on
        /// failure.
        /// </summary>
        protected override async Task<bool> OnQueueCloseAsync(DataContext context, CancellationToken ct)
        {
            if (_queueAccessFunction == null) return true;
            if (await _queueAccessFunction.ExitAsync(context, ct).ConfigureAwait(false)) {
                _queueAccessFunction = null;
                return true;
            }
            return false;
        }

        #endregion

        #region Evaluation related methods

        public override bool SupportsTomorrowEvaluation => true;

        /// <summary>
        /// With createMask, it uses the retaining price call (WPRQ), which stores the pricing.
        /// Otherwise it uses the non-retaining WP, with buyDate when one is given. Infinite costs
        /// give plus-infinity PQs with Price_Valuation_Error. A missing success element gives a
        /// result built from LastCommandError.
        /// </summary>
        protected override async Task<GdsEvaluationResult> OnEvaluateAsync(DataContext context, GdsBooking book, IGdsPricing pricing, CheckBaggageConditionEnum? checkBaggage, DateTime? buyDate, bool createMask, CancellationToken ct)
        {
            OTA_AirPriceRS answer;
            Function.OTA_AirPriceFunction func;
            if (createMask)
            {
                func = new Function.OTA_AirPriceFunction_Retain(this);
                answer = await ((Function.OTA_AirPriceFunction_Retain) func).WPRQAsync(context, pricing, GdsPricingHelper.NotAllPaxes(pricing, book.GetPassengers(context, false)), book, ct).ConfigureAwait(false);
            }
            else
            {
                func = new Function.OTA_AirPriceFunction_NoRetain(this);
                if (buyDate.HasValue)
                    answer = await ((Function.OTA_AirPriceFunction_NoRetain) func).WPAsync(context, pricing, GdsPricingHelper.NotAllPaxes(pricing, book.GetPassengers(context, false)), true, buyDate.Value, book, ct).ConfigureAwait(false);
                else
                    answer = await ((Function.OTA_AirPriceFunction_NoRetain) func).WPAsync(context, pricing, GdsPricingHelper.NotAllPaxes(pricing, book.GetPassengers(context, false)), true, book, ct).ConfigureAwait(false);
            }
            // The pricing is recorded before the answer is checked, so failed and infinite-cost
            // evaluations are recorded too.
            AddLastPricing(DateTime.UtcNow, pricing, createMask);
            if (func.IsInfiniteCosts) {
                var result = new GdsEvaluationResult(GetPlusInfinityPQs(context, book, pricing, func.InfiniteCostsError), false, null)
                {
                    ExtError = GdsErrorEnum.Price_Valuation_Error,
                    Message = func.InfiniteCostsError
                };
                return result;
            }
            if (answer?.ApplicationResults?.Success == null)
            {
                return new GdsEvaluationResult(LastCommandError, GdsErrorEnum.No_error, null);
            }
            var evaluationResult = new GdsEvaluationResult(ProcessAnswer_OTA_AirPriceRS(context, book, answer, pricing), createMask, null);
            return evaluationResult;
        }

        /// <summary>
        /// A created mask is dropped by ignoring the transaction and re-reading the booking.
        /// </summary>
        protected override async Task<bool> OnDropCreatedMaskAsync(DataContext context, GdsBooking book, IGdsPricing valuation, CancellationToken ct)
        {
            var ignoreResult = await OnIgnoreAndRereadAsync(context, book, ct).ConfigureAwait(false);
            return ignoreResult.OK;
        }

        /// <summary>
        /// If UseUserName is set, received-from is written first. Success means the accept worked
        /// and the re-read booking could be processed. When the host asks for ER to verify seats,
        /// the work area is marked changed and then committed and re-read.
        /// </summary>
        protected override async Task<bool> OnAcceptScheduleChangesAsync(DataContext context, GdsBooking book, CancellationToken ct)
        {
            if (UseUserName) {
                var setFunc = new EndTransactionFunction(this);
                await setFunc.SetReceiveFromAsync(context, ct).ConfigureAwait(false);
            }

            var func = new AcceptScheduleChangesFunction(this);
            var ok = await func.AcceptAsync(context, book.PNR, ct).ConfigureAwait(false);
            if (ok) {
                var readFunction = new TravelItineraryReadFunction(this);
                var answer = await readFunction.ReReadAsync(context, ct).ConfigureAwait(false);
                if ((await ProcessItineraryReadAsync(context, answer, book, ct).ConfigureAwait(false)).FilledObject != null)
                    return true;
            }
            else if (LastCommandError.IndexOf("VERIFY SEAT ASSIGNMENT - ER TO CONTINUE", StringComparison.Ordinal) >= 0)
            {
                IsDirty = true;
                var commitResult = await OnCommitAndRereadAsync(context, book, ct).ConfigureAwait(false);
                return commitResult.OK;
            }
             
            return false;
        }

        /// <summary>
        /// Replaces an earlier non-mask entry for the same pricing object, compared by reference,
        /// and keeps mask entries. For example, [P without mask] plus P without mask gives [new P].
        /// If the earlier P was a mask, both entries stay.
        /// </summary>
        private void AddLastPricing(DateTime time, IGdsPricing pricing, bool maskCreate)
        {
            _lastPricings = (_lastPricings ?? Array.Empty<LastPricing>())
                .Where(x => !ReferenceEquals(x.Pricing, pricing) || x.MaskCreate)
                .Concat(new[] {new LastPricing(time, pricing, maskCreate)})
                .ToArray();
        }

        #endregion

        /// <summary>
        /// Built lazily under a lock with a second check, so concurrent first calls build the array
        /// only once. The pattern captures the two-character carrier, for example "AB" from "AB NOT
        /// VALID FOR SETTLEMENT METHOD".
        /// </summary>
        private static Regex[] SabreBlacklistCarrierRegexes
        {
            get
            {
                if (_sabreBlacklistCarrierRegexes != null) 
                    return _sabreBlacklistCarrierRegexes;
                
                lock (RegexLock) {
                    if (_sabreBlacklistCarrierRegexes != null) return _sabreBlacklistCarrierRegexes;
                    _sabreBlacklistCarrierRegexes = new[] {
                        new Regex("(?<carrier>[\\dA-Z]{2}) NOT VALID FOR SETTLEMENT METHOD")
                    };
                }
                return _sabreBlacklistCarrierRegexes;
            }
        }

        protected override IEnumerable<Regex> BlacklistCarrierRegexes => SabreBlacklistCarrierRegexes;

        /// <summary>
        /// Works only when PartA is null and PartB is present. For each PartB segment and each
        /// price with the same segment number, the class is set to the rebook class when the fare
        /// basis starts with it. Passenger types are collected into PartBPaxType, for example "ADT,
        /// CNN".
        /// </summary>
        public static void FixEvaluationClassesBySplit(GdsNeedSplit split, GdsEvaluation[] prices)
        {
            if (split.PartA == null && split.PartB != null)
                foreach (var splitSegment in split.PartB)
                    foreach (var price in prices) {
                        var fsv = price.FlightSegmentValuedDescriptors.FirstOrDefault(x => x.SegmentNumber == splitSegment.SegmentNumber);
                        if (fsv == null) continue;
                        if (fsv.FareBasis.StartsWith(splitSegment.RebookToClass)) fsv.ReservationClassCode = splitSegment.RebookToClass;
                        if (string.IsNullOrWhiteSpace(split.PartBPaxType))
                            split.PartBPaxType = price.PaxType;
                        else if (!split.PartBPaxType.Contains(price.PaxType)) {
                            split.PartBPaxType = split.PartBPaxType + ", " + price.PaxType;
                        }
                    }
        }

        #region private methods

        /// <summary>
        /// If the ignore fails, the error is recorded in history and processing stops with
        /// BreakProcessingException. On success the work area is recorded as empty.
        /// </summary>
        private async Task IgnoreAfterFindBetterValueAsync(DataContext context, GdsBooking book, CancellationToken ct)
        {
            var ignoreFunc = new IgnoreTransactionFunction(this);
            if (!await ignoreFunc.IgnoreAsync(context, ct).ConfigureAwait(false)) {
                HistoryItemErrorIgnore.Record(context, this, CurrentPCC, book.PNR, null, LastCommandError);
                throw new BreakProcessingException("Find better value", LastCommandError);
            }
            await base.AaaEmptyAsync(context).ConfigureAwait(false);
        }

        #endregion
    }
}
