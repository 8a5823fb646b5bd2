/*
 * Apollo-specific GDS session in which most booking, queue, ticket and printer operations go
 * through an Apollo cryptic terminal session rather than a UAPI session. Most operations first
 * call PrepareCrypticSessionAsync, give up with an error or false result when CrypticSession is
 * still null, and then issue commands through the ApolloCrypticSession or a Cryptic*Function
 * object bound to its Token. Changes are usually followed by CommitAsync and then FillBookingAsync
 * or CommitAndRereadAsync, which reread the booking. On a failed change, the last error is saved
 * before IgnoreAsync and restored afterwards. The Apollo backend is resolved once and shared by
 * all instances through a static weak reference.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using Serilog;
using BrivoLio;
using BrivoLio.Settings;
using BelbeRix;
using EVDEFEN.Processor.WF;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.Travelport.DataFabric.Gds.Function.Apollo;

namespace EVDEFEN.Travel.Travelport.DataFabric.Gds
{
    public partial class ApolloSession : UapiSessionBase
    {
       
        /// <summary>
        /// Serializes the slow path of MyBackend so that only one thread searches
        /// ObjectFabric.Backends and updates the cached reference at a time.
        /// </summary>
        private static readonly object BackendLock = new object();
        /// <summary>
        /// Volatile so the lock-free fast path in MyBackend sees a reference published by another
        /// thread. Being weak, it does not by itself keep the backend alive, so a collected target
        /// is looked up again.
        /// </summary>
        private static volatile WeakReference<ApolloBackend> _backendRef;

      
        /// <summary>
        /// Apollo work runs through the cryptic session: UAPI sessions are not used, pricing goes
        /// through cryptic commands, and queue mode is reported as supported.
        /// </summary>
        public override bool UseUapiSession => false;
        public override UapiBackendBase Backend => MyBackend;
        public override bool UseCrypticPricing => true;
        public override bool SupportInQueueMode => true;

        protected override string GetUserName()
        {
            // The session user name is the configured Apollo user signature, not a per-call value.
            return ApolloSettings.ApolloUserSignature;
        }

        /// <summary>
        /// Yields null both when no cryptic session exists and when it is not an
        /// ApolloCrypticSession. Callers test CrypticSession for null before dereferencing this.
        /// </summary>
        private ApolloCrypticSession MyCrypticSession => CrypticSession as ApolloCrypticSession;


        /// <summary>
        /// Double-checked lookup of the shared backend: a lock-free read first, then a locked
        /// recheck and search only when the cached target is missing or collected.
        /// </summary>
        public static ApolloBackend MyBackend
        {
            get
            {
                ApolloBackend backendCandidate;
                // Fast path: no lock is taken when a live backend is already cached.
                if (_backendRef != null)
                {
                    if (_backendRef.TryGetTarget(out backendCandidate))
                        return backendCandidate;
                }

                lock (BackendLock)
                {
                    // Checked again under the lock because another thread may have resolved the
                    // backend while this one waited.
                    if (_backendRef == null || !_backendRef.TryGetTarget(out backendCandidate))
                    {
                        // The name match ignores case, so "Apollo" and "APOLLO" both match. If the
                        // first matching backend is not an ApolloBackend, the cast gives null and
                        // the exception below is thrown.
                        backendCandidate = ObjectFabric.Backends.FirstOrDefault(b => string.Equals("Apollo", b.Name, StringComparison.OrdinalIgnoreCase)) as ApolloBackend;

                        if (backendCandidate == null)
                            throw new ApplicationException("Cannot get backend with name \"Apollo\"");

                        // The existing WeakReference is retargeted rather than replaced, so
                        // threads reading the volatile field always see a single reference object
                        // once it exists.
                        if (_backendRef == null)
                            _backendRef = new WeakReference<ApolloBackend>(backendCandidate);
                        else
                            _backendRef.SetTarget(backendCandidate);
                    }
                }

                // Returns the strong local reference, so the backend stays alive at least while
                // the caller holds it.
                return backendCandidate;

            }
        }

        public override GdsEnum GDSType => GdsEnum.Apollo;

        /// <summary>
        /// Returns null, not an empty array, when the cryptic session could not be prepared.
        /// </summary>
        protected override async Task<GdsQueuePlacementId[]> OnGetCurrentQueuesAsync(BrivoLio.DataContext context, GdsBooking book, CancellationToken ct)
        {
            await PrepareCrypticSessionAsync(context, ct).ConfigureAwait(false);
            if (CrypticSession != null)
            {
                return await MyCrypticSession.GetCurrentQueuesAsync(context, book, ct).ConfigureAwait(false);
            }

            return null;
        }

        public override string MineSignature { get; }

        /// <summary>
        /// Normalizes remark text: trims, uppercases, passes a negated character class of the
        /// allowed characters (letters A–Z, digits, space and the listed punctuation) with a space
        /// replacement to ReplaceWith, trims again, then cuts to 87 characters. Null and empty
        /// input are returned unchanged.
        /// </summary>
        protected override string OnClearRemarkText(string remarkText)
        {
            if (string.IsNullOrEmpty(remarkText))
                return remarkText;

            var r = remarkText.Trim().ToUpperInvariant();
            r = r.ReplaceWith(@"[^A-Z 0-9:?@#$()\\!.,^""_{}'`~;><&/*-]", " ");
            r = r.Trim();
            // The limit is applied after the second trim, so a 100-character cleaned remark keeps
            // its first 87 characters.
            if (r.Length > 87) r = r.Substring(0, 87);

            return r;
        }

        /// <summary>
        /// Unlike remark text, no character filtering or second trim is done. Newlines become
        /// spaces, so "a\r\nb" becomes "a  b" with two spaces. The text is cut to 65 characters
        /// before being uppercased.
        /// </summary>
        protected override string OnClearZenbeviaText(string zenbeviaText)
        {
            if (string.IsNullOrEmpty(zenbeviaText))
                return zenbeviaText;

            var r = zenbeviaText.Trim();
            r = r.Replace("\n", " ");
            r = r.Replace("\r", " ");

            if (r.Length > 65) r = r.Substring(0, 65);

            return r.ToUpperInvariant();
        }

        /// <summary>
        /// All four better-value flags are false, so Apollo reports that no better fare can be
        /// found in ticketing or non-ticketing offices for either plain or combined GDS pricing.
        /// </summary>
        public override bool CanFindBetterValueInTicketingOfficeForGdsPricing => false;

        public override bool CanFindBetterValueInNonTicketingOfficeForGdsPricing => false;

        public override bool CanFindBetterValueInTicketingOfficeForGdsCombinedPricing => false;

        public override bool CanFindBetterValueInNonTicketingOfficeForGdsCombinedPricing => false;

        protected override IEnumerable<Regex> BlacklistCarrierRegexes { get; }

        /// <summary>
        /// The ticket is fetched from coupon.TicketNo so that an infant passenger ("INF") can be
        /// flagged to the revalidation command. Error is returned when no cryptic session is
        /// available.
        /// </summary>
        protected override async Task<GdsSession.RevalidationResultEnum> OnReValidateCouponAsync(BrivoLio.DataContext context, GdsBooking book,
            GdsTicketCoupon coupon, GdsFlightSegment flightSegment, CancellationToken ct)
        {
            await PrepareCrypticSessionAsync(context, ct).ConfigureAwait(false);
            var tkt = ObjectFabric.GetObject<GdsTicket>(coupon.TicketNo, context, false);
            if (CrypticSession != null) return await MyCrypticSession.ReValidateCouponAsync(context, coupon, flightSegment, tkt.PaxType == "INF", ct).ConfigureAwait(false);

            return GdsSession.RevalidationResultEnum.Error;

        }

        /// <summary>
        /// The predefined queue list is the static Apollo system queue table held by
        /// CrypticGetAllQueuesFunction, and no GDS call is made.
        /// </summary>
        public override GdsQueueInfo[] GetPredefinedQueuesAndCategories()
        {
            return CrypticGetAllQueuesFunction.ApolloSystemQueues;
        }

         /// <summary>
         /// Collects ticket numbers from one daily sales report per day, walking backwards from
         /// endDateTime (or now, UTC) down to startDateTime's date (or ten days before today, UTC).
         /// Reports are loaded with CancellationToken.None, so ct does not interrupt the loop.
         /// </summary>
         protected override async Task<List<string>> OnGetTicketDailySalesAsync(BrivoLio.DataContext context, DateTime? startDateTime, DateTime? endDateTime, int? lastGdsLine, CancellationToken ct)
        {
            Log.ForContext<ApolloSession>().Debug("LoadUt for PCC={CurrentPcc}", CurrentPCC);
            context.PushBusinessContext("Load tickets from Apollo");
            // CacheUse is captured so the finally block can put it back whatever the report calls
            // change.
            var oldCacheHints = context.CacheUse;
            try
            {
                // Default start: midnight UTC ten days ago.
                var fromDate = DateTime.UtcNow.Date.AddDays(-10);
                if (startDateTime != null) fromDate = startDateTime.Value.Date;

                var ticketsForLoading = new List<string>();
                await PrepareCrypticSessionAsync(context, CancellationToken.None).ConfigureAwait(false);
                if (CrypticSession != null)
                {
                    var dt = DateTime.UtcNow;
                    if (endDateTime != null) dt = endDateTime.Value;

                    // do/while loads at least one report even when the end date is earlier than
                    // the start date.
                    do
                    {
                        var tickets = await MyCrypticSession.LoadSalesReportAsync(context, dt, CancellationToken.None).ConfigureAwait(false);
                        if (tickets?.Count > 0)
                            ticketsForLoading.AddRange(tickets);

                        // dt keeps its time of day while fromDate is midnight, so the start day
                        // itself is included. With no dates given and now being the 15th at 10:00,
                        // reports for the 15th down to the 5th (11 days) are loaded and the loop
                        // stops at the 4th.
                        dt = dt.AddDays(-1);
                        Log.ForContext<ApolloSession>().Debug("ApolloHMPR. New time for HMPR={Date}", dt.ToString("d"));
                    } while (dt >= fromDate);
                }

                Log.ForContext<ApolloSession>().Debug("ApolloTickets. Date={Now}. PCC={CurrentPcc}. Tickets= {Tickets}",
                    DateTime.UtcNow, CurrentPCC, string.Join(", ", ticketsForLoading.Select(x => "'" + x + "'")));
                // When no cryptic session could be prepared, this is an empty list. Null is
                // returned only after an exception, which is logged and not rethrown.
                return ticketsForLoading;
            }
            catch (Exception e)
            {
                Log.ForContext<ApolloSession>().Error(e, "Apollo HMPR Exception");
            }
            finally
            {
                // Pops the business context pushed above on every exit path, including exceptions.
                context.PopBusinessContext();
                context.CacheUse = oldCacheHints;
            }

            return null;
        }

        /// <summary>
        /// Writes one ZENBEVIA text and then runs the action-end processing with
        /// GdsActionEndEnum.None and no reread delay. Failure results carry LastCommandError next
        /// to a fixed message.
        /// </summary>
        protected override async Task<GdsFunctionResult> OnWriteZenbeviaAsync(
            BrivoLio.DataContext context, GdsBooking book, string carrierCode, string zenbeviaText, CancellationToken ct)
        {
            var writtenText = new List<string>();
            await PrepareCrypticSessionAsync(context, ct).ConfigureAwait(false);
            if (CrypticSession == null)
            {
                return new GdsFunctionResult(false, errors: new[] { "Cannot open cryptic session", LastCommandError });
            }

            var writeZenbeviaResult = await CrypticSession.WriteZenbeviaAsync(context, book.PNR, zenbeviaText, carrierCode, ct).ConfigureAwait(false);

            if (!writeZenbeviaResult)
            {
                return new GdsFunctionResult(false, errors: new[] { "Cannot write ZENBEVIA", LastCommandError });
            }

            writtenText.Add(zenbeviaText);

            GdsFunctionResult result = await InternalProcessActionEndAsync(context, book, GdsActionEndEnum.None, delayBeforeReread: 0, ct: ct).ConfigureAwait(false);
            // WrittenText holds the single text written, placed on whatever result the action-end
            // processing returned.
            result.WrittenText = String.Join("\n", writtenText);
            return result;
        }

        protected override async Task<GdsFunctionResult> OnWriteRemarkAsync(BrivoLio.DataContext context, GdsBooking book, string remarkText, GdsActionEndEnum actionEnd, CancellationToken ct)
        {
            // A plain text is wrapped as a single basic remark so both overloads share one write
            // path.
            return await OnWriteRemarkAsync(context, book, new[] { GdsRemark.Basic(null, null, remarkText, null, null) }, actionEnd, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Writes the remarks one at a time in array order and stops at the first failure. That
        /// failure's result is returned with WrittenText listing only the remarks already written:
        /// with three remarks where the second fails, it holds just the first text. An empty array
        /// writes nothing but still commits when actionEnd is not None.
        /// </summary>
        protected override async Task<GdsFunctionResult> OnWriteRemarkAsync(BrivoLio.DataContext context, GdsBooking book, GdsRemark[] remarks, GdsActionEndEnum actionEnd,
            CancellationToken ct)
        {
            var writtenText = new List<string>();
            await PrepareCrypticSessionAsync(context, ct).ConfigureAwait(false);
            if (CrypticSession == null)
            {
                return new GdsFunctionResult("Problem with cryptic session in Apollo");
            }

            foreach (var remark in remarks)
            {
                var writeRemarkResult =
                    await MyCrypticSession.WriteRemarkAsync(context, book.PNR, remark.Text, remark.RemarkType, ct).ConfigureAwait(false);
                if (!writeRemarkResult.OK)
                {
                    writeRemarkResult.WrittenText = String.Join("\n", writtenText);
                    return writeRemarkResult;
                }

                writtenText.Add(remark.Text);
            }

            // Any action end other than None commits first. Only ER then also rereads the booking.
            if (actionEnd != GdsActionEndEnum.None)
            {
                var result = await MyCrypticSession.CommitAsync(context, ct).ConfigureAwait(false);
                if (!result.OK)
                {
                    result.WrittenText = String.Join("\n", writtenText);
                    return result;
                }
            }

            if (actionEnd == GdsActionEndEnum.ER)
            {
                var result = await FillBookingAsync(context, book, false, ct).ConfigureAwait(false);
                result.WrittenText = String.Join("\n", writtenText);
                return result;
            }

            // No reread was requested, so a success result is built directly and carries the
            // written lines.
            return new GdsFunctionResult(true, true, true, false) { WrittenText = String.Join("\n", writtenText) };
        }


        protected override async Task<bool> OnAcceptScheduleChangesAsync(
            BrivoLio.DataContext context, GdsBooking book, CancellationToken ct)
        {
            await PrepareCrypticSessionAsync(context, ct).ConfigureAwait(false);
            if (CrypticSession == null)
            {
                Log.ForContext<ApolloSession>().Error("Problem with cryptic session in Apollo");
                return false;
            }

            // ARUNK segments are deleted and the changes accepted only when the PNR loads. A
            // failed load falls through to false.
            if (await MyCrypticSession.LoadBookingAsync(context, book.PNR, false, null, ct).ConfigureAwait(false))
            {
                // The same function object is reused for the reads made inside the loop below.
                var itineraryFunction = new CrypticReadItineraryFunction(this);
                var arunkSegs = await itineraryFunction.GetArunkSegmentNumbersAsync(context, MyCrypticSession.Token, ct).ConfigureAwait(false);
                // The ARUNK segment numbers are read again after each delete attempt. The loop
                // ends when that read returns null or no numbers, or when a delete fails, which is
                // logged before leaving the loop.
                while(arunkSegs?.Any() == true)
                {
                    Log.ForContext<ApolloSession>().Debug(
                        "Deleting of ARUNK segments before .IHK. ARUNK is on {Segments} segments",
                        String.Join(", ", arunkSegs));
                    var delFunk = new CrypticDeleteSegmentsFunction(this);
                    if (!await delFunk.DeleteSegmentsAsync(context, MyCrypticSession.Token, arunkSegs, ct).ConfigureAwait(false))
                    {
                        Log.ForContext<ApolloSession>().Debug("Delete Arunk segments FAIL");
                        break;
                    }

                    arunkSegs = await itineraryFunction.GetArunkSegmentNumbersAsync(context, MyCrypticSession.Token, ct).ConfigureAwait(false);
                }

                // Accepting, committing and rereading must all succeed for true. A failed commit
                // is logged with its errors and false is returned without a reread.
                if (await MyCrypticSession.AcceptScheduleChangesAsync(context, book, ct).ConfigureAwait(false))
                {
                    var result = await MyCrypticSession.CommitAsync(context, ct).ConfigureAwait(false);
                    if (result.OK)
                    {
                        Log.ForContext<ApolloSession>().Debug("Successful commit. Load Booking");
                        await FillBookingAsync(context, book, false, ct).ConfigureAwait(false);
                        return true;
                    }

                    Log.ForContext<ApolloSession>().Error("Commit problem after Apollo Accept Schedule Change: {Error}",
                        String.Join("; ", result.ErrorsAndWarnings));
                }
            }

            return false;
        }

        /// <summary>
        /// Deletes the given segments, records the resulting itinerary in the booking history,
        /// commits and rereads the booking. A failed delete or commit is followed by IgnoreAsync to
        /// drop pending changes.
        /// </summary>
        protected override async Task<GdsFunctionResult> OnDeleteSegmentsAsync(BrivoLio.DataContext context, GdsBooking book, GdsSegment[] segments, CancellationToken ct)
        {
            await PrepareCrypticSessionAsync(context, ct).ConfigureAwait(false);
            if (CrypticSession == null)
            {
                Log.ForContext<ApolloSession>().Error("Problem with cryptic session in Apollo");
                return new GdsFunctionResult("Problem with cryptic session in Apollo");
            }

            if (await MyCrypticSession.DeleteSegmentsAsync(context, book, segments, ct).ConfigureAwait(false))
            {
                Log.ForContext<ApolloSession>().Debug("ApolloSession. Delete Ok");
                
                var itineraryInfoResult = await MyCrypticSession.GetItineraryInfoAsync(context, book, ct).ConfigureAwait(false);

                // The itinerary lines are joined with newlines. Only a non-blank result is
                // recorded as a history event, but it is always logged.
                var itnResult = String.Join("\n", itineraryInfoResult);
                if (!String.IsNullOrWhiteSpace(itnResult)) Travel.DataFabric.Gds.History.HistoryEventCanceledItineraryResult.Record(context, this, itnResult);
                Log.ForContext<ApolloSession>().Information("Itinerary after segments deletion: {Result}", itnResult);

                var result = await MyCrypticSession.CommitAsync(context, ct).ConfigureAwait(false);
                if (!result.OK)
                {
                    // The commit's error and command are captured before IgnoreAsync and written
                    // back afterwards, so the reported error stays the commit's and not whatever
                    // the ignore step leaves.
                    var savedCommitResult = LastAnalyzedError;
                    var errorCommand = LastErrorCommand;
                    await MyCrypticSession.IgnoreAsync(context, ct).ConfigureAwait(false);
                    SetLastCommandError(errorCommand, savedCommitResult);
                    Log.ForContext<ApolloSession>().Error("DeleteSegments commit FAIL");
                    return result;
                }

                result = await FillBookingAsync(context, book, false, ct).ConfigureAwait(false);
                return result;
            }
            // Same save, ignore and restore order as for a failed commit, here keeping the delete
            // command's error.
            var savedResult = LastAnalyzedError;
            var errorCommand1 = LastErrorCommand;
            await MyCrypticSession.IgnoreAsync(context, ct).ConfigureAwait(false);
            SetLastCommandError(errorCommand1, savedResult);
            Log.ForContext<ApolloSession>().Debug("ApolloSession. Delete FAIL!");
            return new GdsFunctionResult(false, false, false, false);

        }

        protected override async Task<bool> OnInvolRefundTicketAsync(BrivoLio.DataContext context,
            TicketToRefund toRefund,
            CancellationToken ct)

        {
            await PrepareCrypticSessionAsync(context, ct, true).ConfigureAwait(false);
            if (CrypticSession == null)
            {
                Log.ForContext<ApolloSession>().Error("Problem with cryptic session in Apollo");
                return false;
            }

            // The refund is a single cryptic call using the ticket's PNR, number, waiver code and
            // routing code, and its bool is returned as is.
            return await MyCrypticSession.RefundTicketAsync(context, toRefund.TicketPnr, toRefund.TicketNo,
                    toRefund.WaiverCode, toRefund.RoutingCode, ct)
                .ConfigureAwait(false);
        }

        /// <summary>
        /// A blank address counts as success without any GDS call. Otherwise the base
        /// implementation must succeed first, and then the printer is linked for demand printing as
        /// type Ticket.
        /// </summary>
        protected override async Task<bool> OnDesignateHardcopyPrinterAsync(BrivoLio.DataContext context, string hardcopyPrinterAddress,
            CancellationToken ct)
        {
            if (String.IsNullOrWhiteSpace(hardcopyPrinterAddress))
                return true;

            if (!await base.OnDesignateHardcopyPrinterAsync(context, hardcopyPrinterAddress, ct).ConfigureAwait(false))
            {
                return false;
            }

            await PrepareCrypticSessionAsync(context, ct).ConfigureAwait(false);
            if (CrypticSession == null)
            {
                Log.ForContext<ApolloSession>().Error("Problem with cryptic session in Apollo");
                return false;
            }

            var func = new CrypticLinkForDemandPrintingFunction(this);
            return await func.DesignatePrinterAsync(context, MyCrypticSession.Token, hardcopyPrinterAddress,
                CrypticLinkForDemandPrintingFunction.PrinterTypes.Ticket, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Same sequence as the hardcopy printer, linking the address as printer type Itinerary.
        /// </summary>
        protected override async Task<bool> OnDesignateInvoicePrinterAsync(BrivoLio.DataContext context, string invoiceItineraryPrinterAddress,
            CancellationToken ct)
        {
            if (String.IsNullOrWhiteSpace(invoiceItineraryPrinterAddress))
                return true;

            if (!await base.OnDesignateInvoicePrinterAsync(context, invoiceItineraryPrinterAddress, ct).ConfigureAwait(false))
            {
                return false;
            }

            await PrepareCrypticSessionAsync(context, ct).ConfigureAwait(false);
            if (CrypticSession == null)
            {
                Log.ForContext<ApolloSession>().Error("Problem with cryptic session in Apollo");
                return false;
            }

            var func = new CrypticLinkForDemandPrintingFunction(this);
            return await func.DesignatePrinterAsync(context, MyCrypticSession.Token, invoiceItineraryPrinterAddress,
                CrypticLinkForDemandPrintingFunction.PrinterTypes.Itinerary, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Same sequence again, linking the address as printer type Satellite. The country code is
        /// passed only to the base implementation.
        /// </summary>
        protected override async Task<bool> OnDesignateTicketPrinterAsync(BrivoLio.DataContext context, string ticketPrinterCountryCode,
            string ticketPrinterAddress, CancellationToken ct)
        {
            if (String.IsNullOrWhiteSpace(ticketPrinterAddress))
                return true;

            if (!await base.OnDesignateTicketPrinterAsync(context, ticketPrinterCountryCode, ticketPrinterAddress, ct).ConfigureAwait(false))
            {
                return false;
            }

            await PrepareCrypticSessionAsync(context, ct).ConfigureAwait(false);
            if (CrypticSession == null)
            {
                Log.ForContext<ApolloSession>().Error("Problem with cryptic session in Apollo");
                return false;
            }

            var func = new CrypticLinkForDemandPrintingFunction(this);
            return await func.DesignatePrinterAsync(context, MyCrypticSession.Token, ticketPrinterAddress,
                CrypticLinkForDemandPrintingFunction.PrinterTypes.Satellite, ct).ConfigureAwait(false);
        }

        /// <summary>
        /// Undesignating any printer, sync or async, reports success without sending any command.
        /// </summary>
        protected override bool OnUndesignateHardcopyPrinter(BrivoLio.DataContext context) => true;
        protected override bool OnUndesignateInvoicePrinter(BrivoLio.DataContext context) => true;
        protected override bool OnUndesignateTicketPrinter(BrivoLio.DataContext context) => true;
        protected override Task<bool> OnUndesignateHardcopyPrinterAsync(BrivoLio.DataContext context, CancellationToken ct) => Task.FromResult(true);
        protected override Task<bool> OnUndesignateInvoicePrinterAsync(BrivoLio.DataContext context, CancellationToken ct) => Task.FromResult(true);
        protected override Task<bool> OnUndesignateTicketPrinterAsync(BrivoLio.DataContext context, CancellationToken ct) => Task.FromResult(true);

        /// <summary>
        /// In dry-run mode success is returned without touching the GDS. Otherwise the PNR is
        /// loaded, the retention segment added, the change committed, and then CommitAndRereadAsync
        /// runs a second commit and reread. Any failed step returns an error carrying
        /// LastCommandError.
        /// </summary>
        protected override async Task<RetentionSegmentAddingResult> OnAddRetentionSegmentAndCommitAsync(BrivoLio.DataContext context, GdsBooking book,
            string cityCode, DateTime retentionSegmentDate, string text, bool useCryptic,
            DateTime? doNotAddAfter, CancellationToken ct)
        {

            if (IsDryRun(context))
            {
                Log.ForContext<ApolloSession>().Debug("DryRun! Drop operation: Add retention segment");
                return RetentionSegmentAddingResult.Ok;
            }
            await PrepareCrypticSessionAsync(context, ct).ConfigureAwait(false);
            if (CrypticSession == null)
            {
                Log.ForContext<ApolloSession>().Error("Problem with cryptic session in Apollo");
                return RetentionSegmentAddingResult.Error("Problem with cryptic session in Apollo");
            }

            var func = new CrypticAddRetentionSegmentFunction(this);
            if (await MyCrypticSession.LoadBookingAsync(context, book.PNR, false, null, ct).ConfigureAwait(false))
            {
                if (await func.AddRetentionSegmentAsync(context, MyCrypticSession.Token, cityCode, retentionSegmentDate, text, ct).ConfigureAwait(false))
                {
                    var result = await MyCrypticSession.CommitAsync(context, ct).ConfigureAwait(false);
                    if (result.OK)
                    {
                        var commitResult = await CommitAndRereadAsync(context, book, 0, ct).ConfigureAwait(false);
                        if (commitResult.OK)
                        {
                            Log.ForContext<ApolloSession>().Debug("Successful commit");
                            return RetentionSegmentAddingResult.Ok;
                        }
                    }
                }
            }

            return RetentionSegmentAddingResult.Error(LastCommandError);
        }

        public override async Task GetAdditionalTicketInfoAsync(BrivoLio.DataContext context, GdsTicket ticket, CancellationToken ct)
        {
            // The GDS lookup is skipped when the ticket already has a PNR, an endorsement, at
            // least one tax, at least one coupon, and every coupon is either ARUNK or has both a
            // coded status and status info.
            var unnessasary = !String.IsNullOrWhiteSpace(ticket.PNR)
                              && !String.IsNullOrWhiteSpace(ticket.Endorsment)
                              && (ticket.Taxes?.Any() == true)
                              && ticket.Coupons.Count > 0 && ticket.Coupons.All(x => x.IsArunk || (!String.IsNullOrWhiteSpace(x.CodedStatus) && !String.IsNullOrWhiteSpace(x.StatusInfo)));

            if (unnessasary)
                return;

            // Tickets processed in back-office background mode are never enriched here.
            if ((context.BackendHints & BrivoLio.BackendHintEnum.BackOfficeBackground) == BrivoLio.BackendHintEnum.BackOfficeBackground)
                return;


            // The current PCC is remembered so the finally block can switch back after working in
            // the ticket's own PCC.
            var restorePcc = CurrentPCC;
            if (!String.IsNullOrWhiteSpace(ticket.PCC)) await SwitchPccAsync(context, ticket.PCC, ct).ConfigureAwait(false);
            try
            {
                await PrepareCrypticSessionAsync(context, ct).ConfigureAwait(false);
                if (MyCrypticSession != null)
                {
                    await MyCrypticSession.GetTicketInfoAsync(context, ticket, ct).ConfigureAwait(false);
                }
            }
            finally
            {
                // Switches back only if the PCC actually changed, so a ticket without a PCC causes
                // no extra switch.
                if (CurrentPCC != restorePcc) await SwitchPccAsync(context, restorePcc, ct).ConfigureAwait(false);
            }
        }

        protected override bool CheckPccSyntax(string pcc)
        {
            // A PCC is valid when, after trimming, it is exactly four characters: " AB1C " passes,
            // while "AB1", an empty string and null fail.
            var p = pcc?.Trim();
            return !String.IsNullOrEmpty(p) && p.Length == 4;
        }
    }
}
