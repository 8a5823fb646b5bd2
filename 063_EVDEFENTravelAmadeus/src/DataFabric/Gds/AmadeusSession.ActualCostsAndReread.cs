/*
 * Creates the actual costs for an Amadeus booking: it evaluates each requested pricing, replaces
 * that pricing's TSTs, then commits and rereads the PNR. It also holds the sync and async
 * commit/reread and ignore/reread steps, the lowest-fare search, TST display and the choice of
 * commission (FM) elements to delete. OnStoreActualCostsAsync may reuse the pricing kept in
 * _lastPricing when the session's last command was the booking-class pricing and it was made on
 * the same local day at the office's home city; otherwise it evaluates again. The commit and
 * ignore paths each build a PNR function object bound to this session, then pass its reply to
 * ReplyProcessor, which fills the booking. Session state (IsDirty, IsClosed, LastCommand,
 * LastCommandError) chooses the branch and supplies the error text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.API.Internal;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;
using ToTicketDescriptor = EVDEFEN.Travel.DataFabric.Gds.ToTicketDescriptor;
using Comparer = EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.Processor.Actions;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds
{
    /// <summary>Wrap around GDS API.</summary>
    public partial class AmadeusSession : GdsSessionOptimization, IGdsSessionCaching<PNR_Reply6>
    {
        /// <summary>
        /// Returns the reference numbers of FM elements to delete, narrowed step by step: all FM
        /// elements first, then those tied to the descriptors' segments, then those tied to their
        /// passengers. If toRemoveCommission is null or empty, or no FM element exists, the first,
        /// unfiltered set is returned as is.
        /// </summary>
        public static string[] GetNumbersToDelete(ToTicketDescriptor[] toRemoveCommission, PNR_Reply6 reply)
        {
            // Only FM elements whose first free-text entry has type "11" count, so each FM element
            // is expected to carry at least one free-text entry.
            PNR_ReplyDataElementsMasterDataElementsIndiv[] oldCommissions =
                reply.dataElementsMaster.dataElementsIndiv
                    .Where(dEl =>
                           dEl.elementManagementData.segmentName == "FM" &&
                           dEl.otherDataFreetext[0].freetextDetail.type == "11")
                    .ToArray();
            Serilog.Log.ForContext<AmadeusSession>().Debug("ClearOldCommission: 1 {Numbers}",
                string.Join(", ", oldCommissions.Select(el => el.elementManagementData.reference.number)));

            if (oldCommissions.Length > 0 && toRemoveCommission ?.Length > 0)
            {
                // Segment tattoos come only from descriptors with a non-blank
                // SegmentTattoosString, and duplicates are merged; if none remain, the segment
                // filter is skipped.
                string[] segments = toRemoveCommission
                    .Where(trc => !string.IsNullOrWhiteSpace(trc.SegmentTattoosString))
                    .SelectMany(trc => trc.SegmentTattoos)
                    .Distinct()
                    .ToArray();

                if (segments.Length > 0)
                {
                    // An element with no references is always kept; otherwise at least one "ST"
                    // reference must equal one of the collected segment tattoos.
                    oldCommissions = oldCommissions.Where(dEl => dEl.referenceForDataElement == null ||
                                                                 dEl.referenceForDataElement.Any(r =>
                                                                     r.qualifier  == "ST" &&
                                                                     segments.Any(sNo =>
                                                                         Comparer.SegmentTattoosComparer.Default.Equals(
                                                                             r.number, sNo.ToString()))))
                        .ToArray();
                    Serilog.Log.ForContext<AmadeusSession>().Debug("ClearOldCommission: 2 {Numbers}",
                        string.Join(", ", oldCommissions.Select(el => el.elementManagementData.reference.number)));
                }

                // The passenger filter runs only when every descriptor has passenger tattoos; if
                // even one has none, all elements that passed the segment filter stay.
                if (toRemoveCommission.All(x => x.PaxTattoos?.Length > 0))
                {
                    string[] paxTattoos = toRemoveCommission.SelectMany(x => x.PaxTattoos).ToArray();

                    // && binds tighter than ||, so each tattoo matches in one of two ways. A
                    // tattoo without the "INF" suffix needs no free text containing "INF" plus a
                    // "PT" reference equal to it. A tattoo like "2INF" needs some free text
                    // containing "INF" and a "PT" reference equal to "2", its last three
                    // characters cut off.
                    oldCommissions = oldCommissions.Where(dEl => dEl.referenceForDataElement == null ||
                                                                 dEl.referenceForDataElement.Any(r =>
                                                                     r.qualifier  == "PT" &&
                                                                     paxTattoos.Any(t =>
                                                                         !t.EndsWith("INF") &&
                                                                         dEl.otherDataFreetext.All(txt =>
                                                                             txt.longFreetext
                                                                                .IndexOf("INF", System.StringComparison.Ordinal) ==
                                                                             -1) &&
                                                                         Comparer.PaxTattoosComparer.Default.Equals(r.number, t) ||
                                                                         t.EndsWith("INF") &&
                                                                         dEl.otherDataFreetext.Any(txt =>
                                                                             txt.longFreetext
                                                                                .IndexOf("INF", System.StringComparison.Ordinal) >=
                                                                             0) &&
                                                                         Comparer.PaxTattoosComparer.Default.Equals(r.number,
                                                                             t.Substring(0,
                                                                                 t.Length - 3))
                                                                     )))
                        .ToArray();
                    Serilog.Log.ForContext<AmadeusSession>().Debug("ClearOldCommission: 3 {Numbers}",
                        string.Join(", ", oldCommissions.Select(el => el.elementManagementData.reference.number)));
                }
            }

            // Reads each remaining element's own reference number, which is what the caller uses
            // to address the element for deletion.
            string[] numbersToDelete = oldCommissions.Select(el => el.elementManagementData.reference.number)
                .ToArray();
            
            return numbersToDelete;
        }


        protected override object OnGetBookByPNR(DataContext context, string pnr) =>
            GetBooking(context, pnr);

        /// <summary>
        /// Leading and trailing spaces are trimmed before the regex check, so " ABC " is tested as
        /// "ABC"; null, empty or blank input returns false without reaching the regex.
        /// </summary>
        protected override bool CheckPccSyntax(string pcc)
        {
            string str = pcc?.Trim();

            if (string.IsNullOrEmpty(str))
            {
                return false;
            }

            return PccRegex().IsMatch(str);
        }


        // ReSharper disable once InconsistentNaming
        protected override async Task<object> OnGetBookByPnrAsync(DataContext context, string pnr,
            System.Threading.CancellationToken ct) =>
            await GetBookingAsync(context, pnr, ct).ConfigureAwait(false);


        /// <summary>
        /// Each call builds a new TST display function bound to this session and reads the TST
        /// through it.
        /// </summary>
        public Ticket_DisplayTSTReply DisplayTst(DataContext context)
        {
            var funcTstDisplay = new Ticket_DisplayTSTFunction(this);
            Ticket_DisplayTSTReply tstReply = funcTstDisplay.ReadTst(context);
            return tstReply;
        }

        /// <summary>
        /// Async twin of DisplayTst; it returns the function's task directly instead of awaiting
        /// it.
        /// </summary>
        public Task<Ticket_DisplayTSTReply> DisplayTstAsync(DataContext context, CancellationToken ct)
        {
            var funcTstDisplay = new Ticket_DisplayTSTFunction(this);

            return funcTstDisplay.ReadTstAsync(context, ct);
        }


        /// <summary>
        /// Create TST and do all other action sequence to create real costs for gds PNR
        /// </summary>
        /// <param name="context"></param>
        /// <param name="book"></param>
        /// <param name="pricings"></param>
        /// <param name="delayBeforeRereadSeconds"></param>
        /// <param name="ticketNumbersToVoid"></param>
        /// <param name="ignoreLastPricings"></param>
        /// <returns></returns>
        protected override async Task<string> OnStoreActualCostsAsync(DataContext context, GdsBooking book,
            GdsPricing[] pricings,
            int delayBeforeRereadSeconds,
            string[] ticketNumbersToVoid,
            bool ignoreLastPricings, CancellationToken ct)
        {
            // Just now there can be only one pricing, but i prepare for multiple ones.
            IGdsPricing useLastPricing = null;

            // Collects the text of each failed step; the method returns them joined, or null when
            // the list stays empty.
            var storeErrors = new List<string>();

            // A copy of the pricings, so the chosen ones can be taken off without changing the
            // caller's array.
            var toPricings = new List<GdsPricing>(pricings);

            // The cached pricing is a candidate only when the caller allows it and the last
            // command sent through this session was the with-booking-class pricing.
            if (!ignoreLastPricings && LastCommand == "Fare_PricePNRWithBookingClass")
            {
                useLastPricing = _lastPricing;

                if (useLastPricing != null)
                {
                    // If the office of the cached pricing cannot be found, the method stops here
                    // with that message, before any TST work.
                    GdsOfficeInfo officeInfo =
                        await GdsOfficeInfo.GetOfficeInfoAsync(context, GdsEnum.Galileo, useLastPricing.PCC,
                            ct: ct).ConfigureAwait(false);

                    if (officeInfo is null)
                    {
                        return "Cannot get office details for " + useLastPricing.PCC;
                    }

                    Place home = await officeInfo.HomeCityAsync(context, ct).ConfigureAwait(false);

                    // Without a home city the date check is skipped and the cached pricing stays
                    // usable.
                    if (home is not null)
                    {
                        DateTime localNow = home.UtcToLocalTime(context, DateTime.UtcNow);
                        DateTime wpLocal  = home.UtcToLocalTime(context, _lastPricingTime);

                        // Both times are converted to the office's home-city local time before
                        // their dates are compared. A pricing made at 23:50 local and reused at
                        // 00:10 local falls on another date, so it is dropped and a new evaluation
                        // runs.
                        if (wpLocal.Date != localNow.Date)
                        {
                            Serilog.Log.ForContext<AmadeusSession>()
                                .Warning(
                                    "Pricing was made at {PricingTime} but now is {LocalNow}. We need to make new pricing",
                                    wpLocal, localNow);
                            useLastPricing = null;
                        }
                    }
                }
            }

            // Cleared on every call so that a later call cannot pick up this pricing again.
            _lastPricing = null;

            GdsPricing toPrice;
            if (useLastPricing != null)
            {
                // Picks the requested pricing that covers the same segments and passengers as the
                // cached one. If none matches, the cache is abandoned and the first request is
                // evaluated normally.
                toPrice = toPricings.FirstOrDefault(x => x.IsSamePricingSegmentsAndPaxes(useLastPricing));

                if (toPrice == null)
                {
                    useLastPricing = null;
                    toPrice = toPricings.FirstOrDefault();
                }
            }
            else
            {
                toPrice = toPricings.FirstOrDefault();
            }

            if (toPrice is not null)
            {
                // The chosen pricing is taken off the list so that the loop's finally block does
                // not pick it again.
                toPricings.Remove(toPrice);
            }

            // Each pass handles one pricing. The finally block always pulls the next one, so a
            // continue after a failed step moves on to the next pricing while its error stays in
            // storeErrors.
            while (toPrice != null)
            {
                try
                {
                    GdsOfficeInfo officeInfo =
                        await GdsOfficeInfo.GetOfficeInfoAsync(context, GdsEnum.Galileo, toPrice.PCC, ct: ct)
                            .ConfigureAwait(false);

                    // A missing office ends the whole method at once, with the errors gathered so
                    // far and no commit.
                    if (officeInfo is null)
                    {
                        storeErrors.Add("Cannot get office details for " + toPrice.PCC);

                        return string.Join("\r\n", storeErrors);
                    }

                    await WaitForAfterMidnightAsync(context, officeInfo, TimeSpan.FromSeconds(40),
                        TimeSpan.FromMinutes(1), ct).ConfigureAwait(false);

                    // Results of the earlier pricing, or an empty array if there are none; when
                    // the cached pricing is reused, these tattoos go straight into the TST without
                    // a new evaluation.
                    GdsEvaluation[] referenceResults =
                        await toPrice.GetLastPricingResultsAsync(context, ct).ConfigureAwait(false) ??
                        Array.Empty<GdsEvaluation>();

                    if (useLastPricing == null)
                    {
                        // A fresh evaluation with the baggage check; PrepareReEvaluationResult
                        // then checks it against the reference results. A null result means no
                        // values came back, and a non-null Message carries the reason the pricing
                        // was rejected.
                        GdsEvaluationResult evalResult = await OnEvaluateAsync(context, book, toPrice,
                                CheckBaggageConditionEnum.CheckBaggage, null, true, ct)
                            .ConfigureAwait(false);
                        evalResult =
                            PrepareReEvaluationResult(context, book, toPrice, referenceResults, evalResult,
                                true);

                        if (evalResult is null)
                        {
                            string pcc = toPrice.PCC;
                            string countryCode = await officeInfo.GetCountryCodeAsync(context, ct)
                                .ConfigureAwait(false);
                            string
                                msg = $"Office ID: {pcc} ({countryCode})\nEvaluation did not return values.\n{LastCommandError}\n\n";
                            storeErrors.Add(msg);

                            continue;
                        }

                        if (evalResult.Message is not null)
                        {
                            storeErrors.Add(evalResult.Message);

                            continue;
                        }

                        // The new evaluation's values replace the reference results, so the TST is
                        // built from the freshly priced tattoos.
                        referenceResults = evalResult.Values ?? Array.Empty<GdsEvaluation>();
                    }

                    // All checks are OK - so we can create TST.
                    useLastPricing = null;

                    // The existing TSTs for this pricing are removed before new ones are created;
                    // if that fails, no TST is created for this pricing.
                    bool tstDeleted = await DeleteTstsAsync(context, book, toPrice, null, ct)
                        .ConfigureAwait(false);

                    if (!tstDeleted)
                    {
                        string pcc = toPrice.PCC;
                        string countryCode = await officeInfo.GetCountryCodeAsync(context, ct).ConfigureAwait(false);
                        string
                            msg =
                                $"Office ID: {pcc} ({countryCode})\n\t\t\t\t\t\tCannot remove previos TST.\n\t\t\t\t\t\t{LastCommandError}\n\t\t\t\t\t\t\n\t\t\t\t\t\t";
                        storeErrors.Add(msg);

                        continue;
                    }

                    // The TST is created from the tattoos of the evaluation values; OfType<string>
                    // drops the null tattoos.
                    var funcTst =
                        new Ticket_CreateTSTFromPricingFunction(this,
                            referenceResults.Select(p => p.Tattoo).OfType<string>().ToArray());
                    bool tstCreated = await funcTst.CreateTSTAsync(context, ct).ConfigureAwait(false);

                    if (!tstCreated)
                    {
                        string pcc = toPrice.PCC;
                        string countryCode = await officeInfo.GetCountryCodeAsync(context, ct).ConfigureAwait(false);
                        string
                            msg = $"Office ID: {pcc} ({countryCode})\nCannot create new TST.\n{LastCommandError}\n\n";
                        storeErrors.Add(msg);

                        continue;
                    }

                    // Marked only after the TST was created, using the same values the TST was
                    // built from.
                    await toPrice.MaskCreationStartedAsync(context, referenceResults, ct).ConfigureAwait(false);
                }
                finally
                {
                    toPrice = toPricings.FirstOrDefault();

                    if (toPrice is not null)
                    {
                        toPricings.Remove(toPrice);
                    }
                }
            }

            // The commit runs even when some pricings failed in the loop. With no delay, commit
            // and reread happen in one step, and both Committed and WasReread must be true.
            if (delayBeforeRereadSeconds <= 0)
            {
                GdsFunctionResult commitResult = await OnCommitAndRereadAsync(context, book, ct).ConfigureAwait(false);

                if (!commitResult.Committed || !commitResult.WasReread)
                {
                    string msg = $"Cannot commit changes and reread reservation.\n{LastCommandError}\n\n";
                    storeErrors.Add(msg);
                }
            }
            else
            {
                // With a delay, the changes are committed first, then the code waits, then it
                // rereads separately; a delay of 5 gives 5000 ms. If ct is cancelled, Task.Delay
                // throws and the method leaves with that exception.
                GdsFunctionResult commitResult = await OnCommitChangesAsync(context, false, ct).ConfigureAwait(false);

                if (!commitResult.Committed)
                {
                    string msg =
                        $"Cannot commit changes.\n\t\t\t\t{LastCommandError}\n\t\t\t\t\n\t\t\t\t";
                    storeErrors.Add(msg);
                }
                else
                {
                    // Wait to make TST valid for Amadeus.
                    await Task.Delay(delayBeforeRereadSeconds * 1000, ct).ConfigureAwait(false);

                    GdsFunctionResult rereadResult = await OnReReadAsync(context, book, ct)
                        .ConfigureAwait(false);

                    if (!rereadResult.OK)
                    {
                        string msg =
                            $"Cannot reread reservation.\n\t\t\t\t{LastCommandError}\n\t\t\t\t\n\t\t\t\t";
                        storeErrors.Add(msg);
                    }
                }
            }

            // Messages are joined with CRLF; a null return tells the caller every step succeeded.
            if (storeErrors.Count > 0)
            {
                return string.Join("\r\n", storeErrors);
            }

            return null;
        }


        /// <summary>Commit changes and re-read resrervation to <paramref name="book">book</paramref> object.</summary>
        /// <param name="context"></param>
        /// <param name="book">book object to fill in</param>
        /// <returns>True if operation was successful, false otherwise.</returns>
        /// <remarks>If book is <c>null</c> this function just returns TRUE.</remarks>
        protected override GdsFunctionResult OnCommitAndReread(DataContext context, GdsBooking book)
        {
            // Only a session with pending changes commits; otherwise the booking is simply reread.
            if (base.IsDirty)
            {
                // In a dry run nothing is written, and the method returns a failure result holding
                // this message.
                if (context.IsDryRun)
                {
                    Serilog.Log.ForContext<AmadeusSession>().Warning("Test mode. Cannot make OnCommitAndReread");

                    return new GdsFunctionResult("Test mode. Cannot make OnCommitAndReread");
                }

                var func = new PNR_AddMultiElements_CommitAndRetrieve(this);

                PNR_Reply6 reply = func.CommitAndRetrieve(context);

                // If the commit gave no reply and the function reports NeedTkElement, a TK OK
                // element is written with EndTransactionRetrieveAndIgnore, and that call's reply
                // is used in its place.
                if (reply is null && func.NeedTkElement)
                {
                    var ticketFunc = new PNR_AddMultiElements_TicketElement(this,
                        GdsActionEndEnum.EndTransactionRetrieveAndIgnore);
                    reply = ticketFunc.WriteTkOk(context);
                }

                if (reply is not null)
                {
                    if (book is null)
                    {
                        return new GdsFunctionResult(true, true, true, true);
                    }
                    else
                    {
                        // The async reply processing is run synchronously through
                        // RunSyncExclusive. The last flag of the result is true only if the
                        // processing actually filled an object.
                        var processResult = AsyncHelpers.RunSyncExclusive(() =>
                            ReplyProcessor.ProcessBookReplyAsync(book, this, IsStatefull, reply, context,
                                base.BookingChangedParts));

                        var result = new GdsFunctionResult(true, true, true,
                            processResult?.FilledObject != null);

                        return result;
                    }
                }
                else return new GdsFunctionResult(LastCommandError ?? "Unknown error");
            }

            // Nothing is pending, so the booking is refreshed by a plain reread.
            return OnReRead(context, book);
        }


        // ReSharper disable once InconsistentNaming
        protected override async Task<GdsFunctionResult> OnCommitAndRereadAsync(DataContext context, GdsBooking book, CancellationToken ct)
        {
            // Same steps as OnCommitAndReread, awaited. Here a null book is not checked but passed
            // straight to the reply processor.
            if (IsDirty)
            {
                if (context.IsDryRun)
                {
                    Serilog.Log.ForContext<AmadeusSession>().Warning("Test mode. Cannot make OnCommitAndReread");

                    return new GdsFunctionResult("Test mode. Cannot make OnCommitAndReread");
                }

                var func = new PNR_AddMultiElements_CommitAndRetrieve(this);

                PNR_Reply6 reply = await func.CommitAndRetrieveAsync(context, ct).ConfigureAwait(false);

                if (reply is null && func.NeedTkElement)
                {
                    var ticketFunc = new PNR_AddMultiElements_TicketElement(this,
                        GdsActionEndEnum.EndTransactionRetrieveAndIgnore);
                    reply = await ticketFunc.WriteTkOkAsync(context,ct).ConfigureAwait(false);
                }

                if (reply is not null)
                {
                    FillDataResult processResult = await ReplyProcessor
                        .ProcessBookReplyAsync(book, this, IsStatefull, reply, context, base.BookingChangedParts, ct)
                            .ConfigureAwait(false);
                    var result = new GdsFunctionResult(true, true, true, processResult?.FilledObject is not null);

                    return result;
                }

                // A failed commit returns LastCommandError as the failure text, which may be null
                // here.
                return new GdsFunctionResult(LastCommandError);
            }

            return await OnReReadAsync(context, book, ct).ConfigureAwait(false);
        }


        /// <summary>
        /// A result with values is built only when error analysis reports Ok and the reply has a
        /// fare list. Otherwise the returned result carries just the PricingId.
        /// </summary>
        protected override async Task<GdsPricingResult> OnFindLowestValueAsync(DataContext context, GdsBooking book,
            IGdsPricing pricing, CancellationToken ct)
        {
            var func = new Fare_PricePNRWithLowestFareFunction(this, book, pricing);

            Fare_PricePNRWithLowestFareReply reply = await func.FindLowestAsync(context, ct).ConfigureAwait(false);

            if (func.AnalyzedError.ErrorResult == AnalyzeErrorResultEnum.Ok && reply?.fareList != null)
            {
                return GetGdsLowestPricingResult(context, book, pricing, this, reply);
            }

            return new GdsPricingResult { PricingId = pricing.Index };
        }

        /// <summary>
        /// Makes one evaluation per fare list entry, using the session's current PCC, signature and
        /// place; an empty fare list gives a result with no evaluations.
        /// </summary>
        public static GdsPricingResult GetGdsLowestPricingResult(DataContext context, GdsBooking book,
            IGdsPricing pricing,
            AmadeusSession session,
            Fare_PricePNRWithLowestFareReply reply)
        {
            var lst = new List<GdsEvaluation>();

            foreach (Fare_PricePNRWithLowestFareReplyFareList fl in reply.fareList)
            {
                GdsEvaluation result = AmadeusDateHelper.CreateEvaluation(context, book,
                    session.CurrentPCC, session.MineSignature,
                    pricing, fl, session.GetCurrentPlace(context));
                lst.Add(result);
            }

            var pricingResult = new GdsPricingResult(lst) { PricingId = pricing.Index };

            return pricingResult;
        }


        /// <summary>Ignore current transaction and re-read book booking.</summary>
        /// <param name="context"></param>
        /// <param name="book"></param>
        /// <returns></returns>
        protected override GdsFunctionResult OnIgnoreAndReread(DataContext context, GdsBooking book)
        {
            // A closed session is refused at once, without sending any command.
            if (IsClosed) return new GdsFunctionResult("Already closed Amadeus session.");

            var func = new PNR_AddMultiElements_IgnoreAndRetrieve(this);

            // Drops the pending transaction and retrieves the PNR. The reply is processed with
            // Booking, Owner and Contacts added to the changed parts, so those sections are always
            // refreshed.
            if (func.IgnoreAndRetrieve(context))
            {
                var processResult = AsyncHelpers.RunSyncExclusive(() =>
                    ReplyProcessor.ProcessBookReplyAsync(book, this, IsStatefull, func.Reply, context,
                        base.BookingChangedParts | GdsBookingPartEnum.Booking | GdsBookingPartEnum.Owner |
                        GdsBookingPartEnum.Contacts));

                // Success only when an object was filled; otherwise the result falls through to
                // LastCommandError.
                if (processResult?.FilledObject != null) return new GdsFunctionResult(true, false, false, true);
            }

            return new GdsFunctionResult(LastCommandError);
        }

        // ReSharper disable once InconsistentNaming
        protected override async Task<GdsFunctionResult> OnIgnoreAndRereadAsync(DataContext context, GdsBooking book, CancellationToken ct)
        {
            // Async twin of OnIgnoreAndReread, with the same closed check and the same forced
            // Booking, Owner and Contacts parts.
            if (IsClosed)
                return new GdsFunctionResult("Already closed Amadeus session.");

            var func = new PNR_AddMultiElements_IgnoreAndRetrieve(this);

            if (await func.IgnoreAndRetrieveAsync(context, ct).ConfigureAwait(false))
            {
                FillDataResult processResult = await ReplyProcessor
                    .ProcessBookReplyAsync(book, this, IsStatefull, func.Reply, context,
                        base.BookingChangedParts | GdsBookingPartEnum.Booking | GdsBookingPartEnum.Owner |
                        GdsBookingPartEnum.Contacts, ct).ConfigureAwait(false);

                if (processResult?.FilledObject != null) return new GdsFunctionResult(true, false, false, true);
            }

            return new GdsFunctionResult(LastCommandError);
        }
    }
}
