/*
 * Runs Galileo-specific booking, ticket, currency and screen operations through a cryptic
 * (terminal command) session. Most methods first await PrepareCrypticSessionAsync, then pass the
 * session token to a function object such as CrypticConvertMoneyFunction, or call the session
 * directly. Failures come back as an error string, false, null, an empty list or a failed result
 * carrying a history event, and LastCommandError supplies the GDS error text. MarkupScreen and
 * MakeScreenCommand are pure text transforms; ExitScreenAsync uses MarkupScreen to confirm a
 * screen before it sends commands.
 */
#nullable enable
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BrivoLio.Settings;
using EVDEFEN.Processor.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.History;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Processor.WF.History;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Function;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Galileo;
using EVDEFEN.Travel.Travelport.History;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds
{
    /// <summary>
    /// Определяет сессию работы с GDS Galileo.
    /// </summary>
    public partial class GalileoSession : UapiSessionBase
    {
        /// <summary>
        /// Returns null on success and an error text otherwise; every path, including the early
        /// returns, ends by closing CrypticSession in the finally block.
        /// </summary>
        protected override async Task<string?> AddInfoToPricingAsync(DataContext context, GdsBooking book, TicketForExchange ticketToExchange, CancellationToken ct)
        {
            await PrepareCrypticSessionAsync(context, ct, false).ConfigureAwait(false);
            try
            {
                // Picks the newest stored PQ that covers the ticket's passenger and whose every
                // flight segment descriptor either equals a coupon of the ticket with a matching
                // fare basis or equals a candidate segment from the ticket's differences. Null
                // CandidateSegments count as empty.
                var pqs = book.GetLastPQs(context, false);
                var pq = pqs
                    .Where(a => a.FlightSegmentValuedDescriptors.All(fd =>
                        ticketToExchange.Ticket.Coupons.Any(cpn => fd.Equals(cpn) && FareBasisComparer.Default.Equals(fd.FareBasis, cpn.FareBasis))
                        || ticketToExchange.Differences.SelectMany(diff => diff.CandidateSegments ?? [])
                                .Any(cseg => fd.Equals(cseg)))
                        && a.HasPax(ticketToExchange.Ticket.PaxTatoo))
                    .MaxBy(x => x.Created);
                // If no PQ matches, no pricing command is sent and the ticket's Exchanged and
                // Error fields are left unchanged.
                if (pq == null)
                {
                    return $"Cannot determine FF for ticket {ticketToExchange.Ticket.TicketNo}.";
                }

                // On failure the ticket is flagged as not exchanged and keeps the GDS error, which
                // is also returned.
                if (!await CrypticSession.AddTicketToManualPricingAsync(context, pq, ticketToExchange, ct).ConfigureAwait(false))
                {
                    ticketToExchange.Exchanged = false;
                    ticketToExchange.Error = LastCommandError;
                    return LastCommandError;
                }

                var commitResult = await CrypticSession.CommitAsync(context, ct).ConfigureAwait(false);
                // A null commit result counts as failure, as does one whose OK is false.
                return (commitResult?.OK ?? false) ? null : LastCommandError;
            }
            finally
            {
                await CrypticSession.CloseAsync(context, ct).ConfigureAwait(false);
            }
        }

        /// <summary>
        /// Rates are fetched only when the target currency equals the current office's currency. A
        /// missing session, office or country code also gives an empty list rather than null.
        /// </summary>
        protected override async Task<List<CurrencyRate>?> OnGetCurrencyRatesAsync(DataContext context, DateTime? rateDate, string? toCurrency, string? sourceName, CancellationToken ct)
        {
            await PrepareCrypticSessionAsync(context, ct).ConfigureAwait(false);
            if (MyCrypticSession == null) return new List<CurrencyRate>();
            //проверяем, что конвертация в валюту офиса.
            var office = GetCurrentOffice(context);
            if (office == null || toCurrency != office.Currency) return new List<CurrencyRate>();
            var countryCode = await office.GetCountryCodeAsync(context, ct).ConfigureAwait(false);
            if (countryCode == null) return new List<CurrencyRate>();
            var func = new CrypticGetBankRatesFunction(this);
            return await func.GetRatesAsync(context, MyCrypticSession.Token, countryCode, rateDate, ct).ConfigureAwait(false);
        }

        protected override async Task<MoneyValue?> OnConvertMoneyValueAsync(DataContext context, MoneyValue value, string toCurrency, ConversionTypeEnum conversionType, DateTime? conversionDate, CancellationToken ct)
        {
            await PrepareCrypticSessionAsync(context, ct).ConfigureAwait(false);
            // Null signals that no conversion was possible because no cryptic session exists.
            if (MyCrypticSession == null) return null;
            var func = new CrypticConvertMoneyFunction(this);
            return await func.ConvertMoneyAsync(context, MyCrypticSession.Token, value, toCurrency, conversionDate, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Restores HX segments in two passes: first each is moved to a temporary class, then back
        /// to its own class, and the booking is committed, reread and checked segment by segment.
        /// The first failure returns Recovered = false with the history event that describes it.
        /// </summary>
        protected override async Task<RecoveryHxSegmentsResult> OnRecoveryHxSegmentsAsync(DataContext context, GdsBooking book, GdsFlightSegment[] toRestore, CancellationToken ct)
        {
            await PrepareCrypticSessionAsync(context, ct).ConfigureAwait(false);
            if (MyCrypticSession == null) 
                return new RecoveryHxSegmentsResult 
                { 
                    Recovered = false, 
                    ErrorHistoryEvent = HistoryItemErrorNoCrypticSession.Record(context, this, CurrentPCC, LastCommandError) 
                };
            var func = new CrypticChangeSegmentsClassFunction(this);

            // Temporary classes: Y segments go to B, all others go to Y. Example: HX segments in
            // Y, K, Y give temporaries B and Y. With no HX segments both loops are skipped and
            // segments stays empty.
            var classes = toRestore.Where(x => x.Status == "HX").Select(x => x.ReservationClassCode == "Y" ? "B" : "Y").Distinct().ToArray();
            CrypticSegmentState[] segments = [];
            foreach (var reservationClass in classes)
            {
                // For temporary Y this picks the non-Y segments, and for temporary B the Y
                // segments, so each segment is moved off its own class.
                var segmentNumbers = toRestore.Where(x => x.Status == "HX" && ((reservationClass == "Y" && x.ReservationClassCode != "Y") || (reservationClass == "B" && x.ReservationClassCode == "Y"))).Select(x => x.SegmentNumber).ToArray();
                string? altClass = null;
                //нужно сначала попробовать заказать альтернативный класс (B или Y подряд альтернативные)...
                do
                {
                    // The first attempt uses the temporary class. After a "CLASS DOES NOT EXIST"
                    // reply altClass becomes M, and the loop condition repeats the request once
                    // with M.
                    segments = await func.SetSegmentClassAsync(context, MyCrypticSession.Token, segmentNumbers, altClass ?? reservationClass, ct).ConfigureAwait(false);
                    if (segments == null || segments.Length == 0)
                    {
                        //...и если такого класса на рейсе нет, пробуем класс M.
                        if (LastCommandError.Contains("CLASS DOES NOT EXIST FOR THIS FLIGHT", StringComparison.Ordinal))
                        {
                            if (altClass == null)
                            {
                                _logger?.Debug("#11159-5: Try M class instead of {WrongClass}", reservationClass);
                                altClass = "M";
                                continue;
                            }
                        }
                        // Reached on an empty reply with any other error, or when the M retry also
                        // returns nothing.
                        return await FailHistoryNoAnswerAsync(await HistoryItemRestoreHxSegmentNoAnswer.RecordAsync(context, this, ct).ConfigureAwait(false)).ConfigureAwait(false);
                    }
                } while (altClass != null && (segments == null || segments.Length == 0));
                // Only segments whose number is among those requested are checked against the
                // requested class.
                if (segments.Where(x => segmentNumbers.Any(n => x.SegNumber == n.ToString())).Any(x => x.BookingClass != reservationClass))
                    return await FailHistoryNoAnswerAsync(await HistoryItemRestoreHxSegmentNoClassChange.RecordAsync(context, this, segments, reservationClass, ct).ConfigureAwait(false)).ConfigureAwait(false);
            }
            // Second pass: every HX segment is requested again in its own class, grouped by class.
            classes = toRestore.Where(x => x.Status == "HX").Select(x => x.ReservationClassCode).Distinct().ToArray();
            foreach (var reservationClass in classes)
            {
                var segmentNumbers = toRestore.Where(x => x.Status == "HX" && reservationClass == x.ReservationClassCode).Select(x => x.SegmentNumber).ToArray();
                segments = await func.SetSegmentClassAsync(context, MyCrypticSession.Token, segmentNumbers, reservationClass, ct).ConfigureAwait(false);
                if (segments == null || segments.Length == 0)
                    return await FailHistoryNoAnswerAsync(await HistoryItemRestoreHxSegmentNoAnswer.RecordAsync(context, this, ct).ConfigureAwait(false)).ConfigureAwait(false);
                var processed = segments.Where(x => segmentNumbers.Any(n => x.SegNumber == n.ToString())).ToArray();
                if (processed.Any(x => x.BookingClass != reservationClass))
                    return await FailHistoryNoAnswerAsync(await HistoryItemRestoreHxSegmentNoClassChange.RecordAsync(context, this, processed, reservationClass, ct).ConfigureAwait(false)).ConfigureAwait(false);
                // Here every returned segment, not only the requested ones, must have a status in
                // OkSegmentStatusesHxRecovery.
                if (segments.Any(x => OkSegmentStatusesHxRecovery.All(s => s != x.Status)))
                    return await FailHistoryNoAnswerAsync(await HistoryEventRestoreHxSegmentNoSuccess.RecordAsync(context, this, toRestore, segments, ct).ConfigureAwait(false)).ConfigureAwait(false);
            }
            // segments holds only the reply to the last class request of the second pass, so only
            // those carriers feed the pause policy.
            var carriers = segments.Select(x => x.Carrier).Where(x => !string.IsNullOrWhiteSpace(x)).Distinct().ToArray();
            var delay = GdsPausePolicy.GetTotalDelay(context, carriers, GdsOperationType.ChangeSegmentsClass);
            // Any delay not greater than 5 is raised to 5.
            if (!(delay > 5)) delay = 5;
            var commitResult = await CommitAndRereadAsync(context, book, delay, ct).ConfigureAwait(false);
            if (!commitResult.OK) return await FailHistoryNoAnswerAsync(HistoryItemErrorCommitReread.Record(context, this, commitResult)).ConfigureAwait(false);
            // A second reread follows the commit-and-reread, and the booking read after it is what
            // the segment matching below uses.
            var reReadResult = await ReReadAsync(context, book, ct).ConfigureAwait(false);
            if (!reReadResult.OK) return await FailHistoryNoAnswerAsync(HistoryItemErrorReread.Record(context, this, reReadResult)).ConfigureAwait(false);
            var result = new RestoreHxSegmentsResult(toRestore);

            //находим одинаковые сегменты
            var flightSegments = book.GetAllFlightSegments(context);
            {
                for (int i = 0; i < toRestore.Length; ++i)
                {
                    var oldSegment = result.ToRestore[i];
                    // A restored segment must match on number and on the
                    // IFlightSegmentExtender.Same comparison and no longer be HX. Slots with no
                    // match stay null.
                    var newSegment = flightSegments.FirstOrDefault(x => x.Status != "HX" && IFlightSegmentExtender.Same(oldSegment, x, true) && x.SegmentNumber == oldSegment.SegmentNumber);
                    result.NewSegments[i] = newSegment;
                }
            }
            
            //проверяем сегменты на корректность
            for (int i = 0; i < toRestore.Length; ++i)
            {
                var oldSegment = result.ToRestore[i];
                var newSegment = result.NewSegments[i];
                if (newSegment == null)
                {
                    return await FailHistoryNoAnswerAsync(await HistoryItemRestoreHxSegmentNoSegment.RecordAsync(context, this, oldSegment, ct).ConfigureAwait(false)).ConfigureAwait(false);
                }
                if (OkSegmentStatusesHxRecovery.All(s => s != newSegment.Status))
                {
                    return await FailHistoryNoAnswerAsync(await HistoryEventRestoreHxSegmentNoSuccess.RecordAsync(context, this, result.ToRestore, result.NewSegments, ct).ConfigureAwait(false)).ConfigureAwait(false);
                }
                if (oldSegment.ReservationClassCode != newSegment.ReservationClassCode)
                {
                    return await FailHistoryNoAnswerAsync(await HistoryItemRestoreHxSegmentWrongClass.RecordAsync(context, this, oldSegment, newSegment, ct).ConfigureAwait(false)).ConfigureAwait(false);
                }
            }

            await HistoryEventRestoreHxSegmentResult.RecordAsync(context, this, result.ToRestore, result.NewSegments, ct).ConfigureAwait(false);
            HistoryItemRestoreHxSegmentsRecoverySuccess.Record(context, this, result);
            return new RecoveryHxSegmentsResult() { Recovered = true };

            // These local helpers wrap the history event in a failed result; the Async form
            // returns an already completed task.
            RecoveryHxSegmentsResult FailHistoryNoAnswer(HistoryEvent historyEvent)
            {
                return new RecoveryHxSegmentsResult { Recovered = false, ErrorHistoryEvent = historyEvent };
            }

            Task<RecoveryHxSegmentsResult> FailHistoryNoAnswerAsync(HistoryEvent historyEvent)
            {
                return Task.FromResult(FailHistoryNoAnswer(historyEvent));
            }
        }

        /// <summary>
        /// Same flow as OnVoluntaryRefundTicketAsync except that true is passed as the refund
        /// function's fourth argument; pnrReload is not used here.
        /// </summary>
        protected override async Task<bool> OnRefundTicketTaxesAsync(DataContext context, TicketToRefund toRefund, bool pnrReload, CancellationToken ct)
        {
            await PrepareCrypticSessionAsync(context, ct).ConfigureAwait(false);
            var sess = MyCrypticSession;
            if (sess == null)
            {//очень странно, но бывает
                toRefund.Error = "Cryptic session is null";
                return false;
            }
            var voluntaryRefundFunction = new CrypticTicketRefundFunction(this);
            var ret = await voluntaryRefundFunction.VoluntaryRefundTicketAsync(context, sess.Token, toRefund, true, ct).ConfigureAwait(false);
            // A non-empty string from the refund function is an error. The cryptic command "I" is
            // sent before the error is stored and logged, and Refunded stays unset.
            if (!string.IsNullOrWhiteSpace(ret))
            {
                await MyCrypticSession.CustomCommandAsync(context, "I", false, ct).ConfigureAwait(false);
                toRefund.Error = ret;
                _logger.Error("VoluntaryRefund error: {ProblemDescription}", ret);
                return false;
            }

            toRefund.Refunded = true;
            return true;
        }

        /// <summary>
        /// Identical to OnRefundTicketTaxesAsync apart from passing false as the fourth argument.
        /// </summary>
        protected override async Task<bool> OnVoluntaryRefundTicketAsync(DataContext context, TicketToRefund toRefund, CancellationToken ct)
        {
            await PrepareCrypticSessionAsync(context, ct).ConfigureAwait(false);
            var sess = MyCrypticSession;
            if (sess == null)
            {//очень странно, но бывает
                toRefund.Error = "Cryptic session is null";
                return false;
            }
            var voluntaryRefundFunction = new CrypticTicketRefundFunction(this);
            var ret = await voluntaryRefundFunction.VoluntaryRefundTicketAsync(context, sess.Token, toRefund, false, ct).ConfigureAwait(false);
            if (!string.IsNullOrWhiteSpace(ret))
            {
                await MyCrypticSession.CustomCommandAsync(context, "I", false, ct).ConfigureAwait(false);
                toRefund.Error = ret;
                _logger.Error("VoluntaryRefund error: {ProblemDescription}", ret);
                return false;
            }

            toRefund.Refunded = true;
            return true;
        }

        /// <summary>
        /// With no session, a result carrying the error text is returned instead of calling
        /// SendMirAsync.
        /// </summary>
        protected override async Task<GdsFunctionResult> OnSendMirFileAsync(DataContext context, GdsBooking book, MirCmdTypeEnum cmdType, CancellationToken ct)
        {
            await PrepareCrypticSessionAsync(context, ct).ConfigureAwait(false);
            var sess = MyCrypticSession;
            if (sess == null)
            {//очень странно, но бывает
                return new GdsFunctionResult("Cryptic session is null");
            }

            return await sess.SendMirAsync(context, book, cmdType, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Marks editable fields in a screen reply: when the first line starts with '&gt;', every
        /// ';' followed by characters other than space or ';' has those characters wrapped in ⇤ and
        /// ⇥. Example: "&gt;NAME;SMITH X" becomes "&gt;NAME;⇤SMITH⇥ X". Null input returns null
        /// despite the declared type.
        /// </summary>
        public override string[] MarkupScreen(IEnumerable<string> input, out bool isScreen)
        {
            isScreen = false;
            bool rmEditComponent = false;
            bool alpha = false;
            if (input == null) return null!;
            List<string>? res = new List<string>();
            var f = true;
            foreach (var i in input)
            {
                if (f)
                {
                    if (i.StartsWith('>')) rmEditComponent = true;
                    f = false;
                }
                var l = i;
                if (rmEditComponent)
                {
                    var t = Regex.Replace(l, ";([^ ;]+)", ";⇤$1⇥");
                    // The markers only add characters, so a longer string shows that at least one
                    // field was marked.
                    if (t.Length > l.Length)
                    {
                        l = t;
                        alpha = true;
                    }
                }
                res.Add(l);
            }
            // isScreen is true only when the first line starts with '>' and at least one field was
            // marked.
            isScreen = rmEditComponent & alpha;
            return res.ToArray();
        }

        /// <summary>
        /// Turns marked screen lines back into one command: lines that are only "&gt;&lt;" are
        /// dropped, markers are removed, each line is padded to 64 characters and the lines are
        /// joined. Leading '&gt;' characters are then trimmed.
        /// </summary>
        public override string MakeScreenCommand(IEnumerable<string> screenLines)
        {
            List<string> lines = [];
            string temp;
            foreach (var x in screenLines)
            {
                temp = x;
                if (string.Equals("><", temp.Trim(), StringComparison.Ordinal)) ;
                else
                {
                    temp = Regex.Replace(temp, ";⇤(.*?)⇥", ";$1");
                    lines.Add(temp);
                }
            };
            // Example: ">A;⇤B⇥" becomes ">A;B", which is padded to 64 characters and loses its
            // '>', leaving 63 characters. Lines longer than 64 are not cut.
            var resText = string.Join("", lines.Select(x => x.PadRight(64, ' '))).ToString().TrimStart('>');
            return resText;
        }

        public override async Task<string[]> ExitScreenAsync(DataContext context, IEnumerable<string> screenLines, CancellationToken ct)
        {
            MarkupScreen(screenLines, out var isScreen);
            // Throws ApplicationException unless MarkupScreen recognises the lines as a screen.
            if (!isScreen) throw new ApplicationException("This is not FIF");
            var lines = await CustomCommandAsync(context, "IR", GdsFunctionTypeEnum.Unknown, ct).ConfigureAwait(false);
            // If "IR" reports no booking file to retrieve, "I" is sent instead and its reply is
            // returned.
            if (lines?.Any(x => x.Contains("NO BOOKING FILE PRESENT TO RETRIEVE", StringComparison.Ordinal)) ?? false)
            {
                lines = await CustomCommandAsync(context, "I", GdsFunctionTypeEnum.Unknown, ct).ConfigureAwait(false);
            }

            return lines ?? [];
        }

        /// <summary>
        /// Fetches vendor remarks for the PNR and simple remarks, and merges them into the booking
        /// when at least one reply is non-null. The PNR is assumed to be set.
        /// </summary>
        public override async Task ApplyRemarkCreationDateAsync(DataContext context, GdsBooking book, CancellationToken ct)
        {
            await PrepareCrypticSessionAsync(context, ct).ConfigureAwait(false);
            var sess = MyCrypticSession;
            if (sess == null) return;
            var vendorReply = await sess.GetVendorRemarksAsync(context, book, book.PNR!, ct).ConfigureAwait(false);
            var simpleReply = await sess.GetSimpleRemarksAsync(context, book, ct).ConfigureAwait(false);
            if (vendorReply != null || simpleReply != null)
            {
                ParseAndMergeRemarks(book, vendorReply, simpleReply);
                book.SetRemarks(book.AllRemarks, null);
            }
        }
    }
}
