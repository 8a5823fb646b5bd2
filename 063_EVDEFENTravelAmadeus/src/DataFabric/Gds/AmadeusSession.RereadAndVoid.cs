/*
 * Re-reads and re-opens bookings by fetching a booking reply and passing it to ReplyProcessor. It
 * also deletes old TSTs and then restores their form of payment, records printer designations,
 * voids tickets and EMDs, and places or moves bookings on queues. The re-read methods try the
 * retrieve path or a PNR fetch first, and fall back to a second PNR fetch if that fails.
 * _ticketPrinterCountryCode links two groups of methods: designating the ticket printer sets it,
 * and both void methods need it before they call the market-code void. After a failed call,
 * LastCommandError is read to build the returned messages, so it must be read before the next call
 * can change it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Gds;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds
{
    public partial class AmadeusSession : API.Internal.GdsSessionOptimization, IGdsSessionCaching<PNR_Reply6>
    {
        /// <summary>
        /// Makes up to two attempts. The first uses the retrieve function's ReRead when IsAAAFull
        /// is true and the session has a security token; otherwise it fetches the whole booking by
        /// PNR. If processing that reply yields a FilledObject, the method reports success.
        /// Otherwise it fetches by PNR once more and processes that reply. If both attempts fail,
        /// it returns one error that holds both LastCommandError texts.
        /// </summary>
        protected override GdsFunctionResult OnReRead(DataContext context, GdsBooking book)
        {
            if (book == null)
            {
                throw new ArgumentNullException(nameof(book));
            }

            var retrieveFunction = new PNR_RetrieveFunction(this);

            // The retrieve path needs both IsAAAFull and a non-null SecurityToken; if either is
            // missing, the booking is fetched by PNR with all parts.
            var reply = IsAAAFull && MySessionData?.SessionHeader?.SecurityToken != null
                ? retrieveFunction.ReRead(context)
                : GetBookByPnr(context, book.PNR, GdsBookingPartEnum.AllParts);

            if (reply != null)
            {
                // AaaFilled runs before processing whenever a reply exists. It runs a second time
                // only if IsAAAFull is false when processing succeeds.
                AaaFilled(context, book.PNR);

                // RunSyncExclusive blocks on the async processor. The property pattern treats a
                // null processResult the same as a null FilledObject, so both count as failure.
                var processResult = AsyncHelpers.RunSyncExclusive(() => ReplyProcessor.ProcessBookReplyAsync(book, this, IsStatefull, reply, context, BookingChangedParts));
                if (processResult is { FilledObject: not null })
                {
                    if (!IsAAAFull)
                    {
                        AaaFilled(context, book.PNR);
                    }

                    return new GdsFunctionResult(true, false, false, true);
                }
            }

            // Captured now so the final message can report the first attempt's error next to the
            // one left by the fallback fetch.
            var error = $"Re-read error: {LastCommandError}";
            // The fallback always fetches by PNR, so when the first attempt also used
            // GetBookByPnr, the same fetch is made twice.
            reply = GetBookByPnr(context, book.PNR, GdsBookingPartEnum.AllParts);
            if (reply != null)
            {
                AaaFilled(context, book.PNR);

                var processResult = AsyncHelpers.RunSyncExclusive(() => ReplyProcessor.ProcessBookReplyAsync(book, this, IsStatefull, reply, context, BookingChangedParts));
                if (processResult is { FilledObject: not null })
                {
                    if (!IsAAAFull)
                    {
                        AaaFilled(context, book.PNR);
                    }
                    return new GdsFunctionResult(true, false, false, true);
                }
            }

            // With first error "A" and second error "B", the message is "Re-read error: A"
            // followed by a newline and "Re-open error:B".
            return new GdsFunctionResult($"{error}\nRe-open error:{LastCommandError}");
        }

        /// <summary>
        /// Does the same as OnReRead, with the same two attempts and the same AaaFilled calls, but
        /// awaits each step and passes ct through. The PNR fetch here takes no booking-part
        /// argument.
        /// </summary>
        protected override async Task<GdsFunctionResult> OnReReadAsync(DataContext context, GdsBooking book, CancellationToken ct)
        {
            var retrieveFunction = new PNR_RetrieveFunction(this);

            var reply = IsAAAFull && MySessionData?.SessionHeader?.SecurityToken != null
                ? await retrieveFunction.ReReadAsync(context, ct).ConfigureAwait(false)
                : await GetBookByPnrAsync(context, book.PNR, ct).ConfigureAwait(false);

            if (reply != null)
            {
                AaaFilled(context, book.PNR);
                var processResult = await ReplyProcessor.ProcessBookReplyAsync(book, this, IsStatefull, reply, context, BookingChangedParts, ct).ConfigureAwait(false);
                if (processResult.FilledObject != null)
                {
                    if (!IsAAAFull)
                    {
                        AaaFilled(context, book.PNR);
                    }

                    return new GdsFunctionResult(true, false, false, true);
                }
            }

            var error = $"Re-read error: {LastCommandError}";
            reply = await GetBookByPnrAsync(context, book.PNR, ct).ConfigureAwait(false);
            if (reply != null)
            {
                AaaFilled(context, book.PNR);
                var processResult = await ReplyProcessor.ProcessBookReplyAsync(book, this, IsStatefull, reply, context, BookingChangedParts, ct).ConfigureAwait(false);
                if (processResult.FilledObject != null)
                {
                    if (!IsAAAFull)
                    {
                        AaaFilled(context, book.PNR);
                    }
                    return new GdsFunctionResult(true, false, false, true);
                }
            }

            return new GdsFunctionResult($"{error}\nRe-open error:{LastCommandError}");
        }

        /// <summary>
        /// Makes one fetch of all parts by PNR and reports whether processing filled the booking.
        /// Unlike re-read, it has no fallback and never calls AaaFilled. A null reply returns false
        /// without processing.
        /// </summary>
        protected override bool OnReOpen(DataContext context, GdsBooking book)
        {
            var reply = GetBookByPnr(context, book.PNR, GdsBookingPartEnum.AllParts);
            if (reply == null)
            {
                return false;
            }

            var processResult = AsyncHelpers.RunSyncExclusive(() => ReplyProcessor.ProcessBookReplyAsync(book, this, IsStatefull, reply, context, BookingChangedParts));
            return processResult is { FilledObject: not null };
        }

        /// <summary>
        /// The async form of OnReOpen, with the same single fetch and the same success test,
        /// passing ct through.
        /// </summary>
        protected override async Task<bool> OnReOpenAsync(DataContext context, GdsBooking book, CancellationToken ct)
        {
            var reply = await GetBookByPnrAsync(context, book.PNR, ct).ConfigureAwait(false);
            if (reply == null)
            {
                return false;
            }

            var processResult = await ReplyProcessor.ProcessBookReplyAsync(book, this, IsStatefull, reply, context, BookingChangedParts, ct).ConfigureAwait(false);
            return processResult.FilledObject != null;
        }

        /// <summary>
        /// Removes the TSTs that a new pricing would replace, then sets the form of payment again
        /// on every removed TST that had one. It returns false right after the first failed delete,
        /// so no FOP is restored in that case. The results of the FOP calls are not checked, so
        /// once deletion succeeds the method returns true.
        /// </summary>
        private async Task<bool> DeleteTstsAsync(DataContext context, GdsBooking book, GdsPricing pricing, GdsSegmentRebookList? rebookList, CancellationToken ct)
        {
            var oldTst = DetermineTstsToRemove(context, book, pricing, rebookList);

            // Equal counts are taken to mean every last PQ was selected, so one delete-all call is
            // made. For example, with 3 last PQs: 3 selected deletes all of them; 1 selected
            // deletes that one by tattoo; 0 selected deletes nothing.
            if (oldTst.Length == book.GetLastPQs(context).Length)
            {
                Serilog.Log.ForContext<AmadeusSession>().Verbose("Need to delete all old TSTs before creating new one");

                var deleteFunc = new Ticket_DeleteTSTFunction(this);
                if (!await deleteFunc.DeleteAllTSTsAsync(context, ct).ConfigureAwait(false))
                {
                    Serilog.Log.ForContext<AmadeusSession>().Debug("Cannot delete all TSTs. Error: {Error}", LastCommandError);
                    return false;
                }

                Serilog.Log.ForContext<AmadeusSession>().Verbose("All TSTs are deleted");
            }
            else if (oldTst.Any())
            {
                // OfType<string> drops null tattoos, so in this selective branch a PQ with no
                // tattoo is not sent for deletion.
                var oldTstTattoos = oldTst.Select(pq => pq.Tattoo).OfType<string>().ToArray();
                Serilog.Log.ForContext<AmadeusSession>().Debug("Need to delete old TSTs: {TstTattoos} before creating new one", string.Join(",", oldTstTattoos));

                var deleteFunc = new Ticket_DeleteTSTFunction(this);
                if (!await deleteFunc.DeleteTSTsAsync(context, oldTstTattoos, ct).ConfigureAwait(false))
                {
                    Serilog.Log.ForContext<AmadeusSession>().Debug("Cannot delete TSTs. Error: {Error}", LastCommandError);
                    return false;
                }

                Serilog.Log.ForContext<AmadeusSession>().Verbose("TSTs {TstTattoos} are deleted", string.Join(",", oldTstTattoos));
            }

            // Only removed TSTs whose Fop is non-blank are restored. Real flight segments are
            // fetched once and reused to map each PQ's segments to tattoos.
            if (oldTst.Any(x => !string.IsNullOrWhiteSpace(x.Fop)))
            {
                var realFlightSegments = book.GetRealFlightSegments(context);

                foreach (var pq in oldTst.Where(x => !string.IsNullOrWhiteSpace(x.Fop)))
                {
                    // A TST with no tattoo cannot be targeted by a FOP call, so it is logged and
                    // skipped.
                    if (pq.Tattoo == null)
                    {
                        _logger.Warning("TST Tattoo is null");
                        continue;
                    }

                    // Segment tattoos that resolve to null are dropped. The argument after null is
                    // true when Total is null or zero. The last argument is true when a card
                    // exists, or when there is a plain FOP other than "CASH" (any letter case).
                    var toTicket = new ToTicketDescriptor(
                        pq.Tattoo,
                        pq.PaxIndexes,
                        pq.PaxType,
                        pq.FlightSegmentValuedDescriptors.Select(x => x.GetTattoo(realFlightSegments)).OfType<string>().ToArray(),
                        true,
                        pq.GetCarrier(context),
                        pq.CarrierCode,
                        -1,
                        null,
                        pq.Total == null || pq.Total.IsZero,
                        pq.Card != null || (pq.PlainFop != null && !string.Equals(pq.PlainFop, "CASH", StringComparison.OrdinalIgnoreCase)));

                    // A card takes precedence over a plain FOP, and each TST gets its own call
                    // with a one-element descriptor array.
                    if (pq.Card != null)
                        await OnSetFOPAsync(context, new[] { toTicket }, pq.Card, null, true, ct).ConfigureAwait(false);
                    else if (!string.IsNullOrWhiteSpace(pq.PlainFop))
                        await OnSetFOPAsync(context, new[] { toTicket }, pq.PlainFop, true, ct).ConfigureAwait(false);
                }
            }

            return true;
        }

        /// <summary>
        /// Selects a last PQ when it shares at least one flight segment with the pricing, at least
        /// one passenger, and either there is no rebook list (null or empty) or AllChanged is false
        /// for the PQ's segments. For example, a PQ whose segments AllChanged reports as changed is
        /// kept, not removed.
        /// </summary>
        public static GdsFixedPQ[] DetermineTstsToRemove(DataContext context, GdsBooking book, GdsPricing pricing, GdsSegmentRebookList? rebookList)
        {
            var oldTst = book.GetLastPQs(context)
                .Where(
                    pq => pq.HasOneOfSegments(pricing.FlightSegmentDescriptors) && pq.HasOneOfPaxes(pricing.Paxes) && (rebookList == null || rebookList.Count == 0 || !rebookList.AllChanged(pq.FlightSegmentValuedDescriptors))
                )
                .ToArray();

            return oldTst;
        }

        /// <summary>
        /// Of the designate methods, only this one and its async form keep state: the country code
        /// that voiding needs later. The printer address is not stored, and the hardcopy and
        /// invoice methods change nothing and return true.
        /// </summary>
        protected override bool OnDesignateTicketPrinter(DataContext context, string ticketPrinterCountryCode, string ticketPrinterAddress)
        {
            _ticketPrinterCountryCode = ticketPrinterCountryCode;
            return true;
        }

        protected override bool OnDesignateHardcopyPrinter(DataContext context, string hardcopyPrinterAddress)
        {
            return true;
        }

        protected override bool OnDesignateInvoicePrinter(DataContext context, string invoiceItineraryPrinterAddress)
        {
            return true;
        }

        protected override Task<bool> OnDesignateTicketPrinterAsync(DataContext context, string ticketPrinterCountryCode, string ticketPrinterAddress, CancellationToken ct)
        {
            _ticketPrinterCountryCode = ticketPrinterCountryCode;
            return Task.FromResult(true);
        }

        protected override Task<bool> OnDesignateHardcopyPrinterAsync(DataContext context, string hardcopyPrinterAddress, CancellationToken ct)
        {
            return Task.FromResult(true);
        }

        protected override Task<bool> OnDesignateInvoicePrinterAsync(DataContext context, string invoiceItineraryPrinterAddress, CancellationToken ct)
        {
            return Task.FromResult(true);
        }

        protected override bool OnUndesignateInvoicePrinter(DataContext context)
        {
            return true;
        }

        protected override bool OnUndesignateTicketPrinter(DataContext context)
        {
            // After this, any void attempt on a non-empty list throws ArgumentNullException until
            // a ticket printer is designated again.
            _ticketPrinterCountryCode = null;
            return true;
        }

        protected override bool OnUndesignateHardcopyPrinter(DataContext context)
        {
            return true;
        }

        protected override Task<bool> OnUndesignateInvoicePrinterAsync(DataContext context, CancellationToken ct)
        {
            return Task.FromResult(true);
        }

        protected override Task<bool> OnUndesignateTicketPrinterAsync(DataContext context, CancellationToken ct)
        {
            _ticketPrinterCountryCode = null;
            return Task.FromResult(true);
        }

        protected override Task<bool> OnUndesignateHardcopyPrinterAsync(DataContext context, CancellationToken ct)
        {
            return Task.FromResult(true);
        }

        /// <summary>
        /// Voids tickets one at a time. It first tries the market code, using the designated
        /// printer country. If that fails, it looks up the carrier and retries with the carrier's
        /// code as the issuer code. Processing stops at the first ticket that cannot be voided.
        /// Tickets already voided stay listed, and the finally block records them even when an
        /// exception escapes. An empty array returns Result true with no numbers.
        /// </summary>
        protected override async Task<VoidTicketResult> OnVoidTicketAsync(DataContext context, GdsTicketTiny[] tickets, CancellationToken ct)
        {
            var voided = new List<string>();
            var result = new VoidTicketResult();
            var hasError = false;
            try
            {
                var func = new Ticket_CancelDocumentFunction(this);

                foreach (var ticket in tickets)
                {
                    // The check is inside the loop, so an empty array never throws, even when no
                    // printer is designated.
                    if (_ticketPrinterCountryCode == null) throw new ArgumentNullException(nameof(_ticketPrinterCountryCode));
                    // [3..] drops the first three characters, so "1231234567890" is sent as
                    // "1234567890". A number shorter than three characters throws here.
                    var reply = await func.VoidMarketAsync(context, ticket.TicketNo[3..], _ticketPrinterCountryCode, ticket.PCC, ct).ConfigureAwait(false);
                    // The market attempt counts as voided for any status code that starts with
                    // "O". The issuer attempt below accepts only exactly "OK" or "O".
                    var isVoided = reply?.transactionResults?[0].responseDetails?.statusCode != null && reply.transactionResults[0].responseDetails.statusCode.StartsWith("O", StringComparison.Ordinal);
                    if (!isVoided)
                    {
                        // Saved before the carrier lookup and SetLastCommandError can replace it,
                        // so the messages can show the market-code failure.
                        var error = LastCommandError;
                        var issuer = await Carrier.GetCarrierAsync(ticket.CarrierCode, context, ct).ConfigureAwait(false);
                        if (issuer == null)
                        {
                            var msg = $"Cannot get carrier '{ticket.CarrierCode}'";
                            SetLastCommandError(null, AnalyzeErrorResult.NoRepeat(msg, null, null));
                            result.AddMessage($"Voiding of {ticket.TicketNo} (market code): {error}");
                            result.AddMessage($"Voiding of {ticket.TicketNo} (issuer code): {msg}");
                            hasError = true;
                            // A missing carrier ends the loop at once. isVoided stays false, and
                            // both messages have been added.
                            break;
                        }

                        var issuerCode = issuer.Code;
                        reply = await func.VoidIssuerAsync(context, ticket.TicketNo[3..], issuerCode, ticket.PCC, ct).ConfigureAwait(false);
                        isVoided = reply?.transactionResults != null && reply.transactionResults[0].responseDetails != null && (reply.transactionResults[0].responseDetails.statusCode == "OK" || reply.transactionResults[0].responseDetails.statusCode == "O");
                        if (!isVoided)
                        {
                            result.AddMessage($"Voiding of {ticket.TicketNo} (market code): {error}");
                            result.AddMessage($"Voiding of {ticket.TicketNo} (issuer code): {LastCommandError}");
                            hasError = true;
                        }
                    }

                    // Break on failure so no later ticket is tried after one that could not be
                    // voided.
                    if (isVoided)
                    {
                        voided.Add(ticket.TicketNo);
                    }
                    else
                    {
                        break;
                    }
                }
            }
            finally
            {
                result.VoidedTicketNumbers = voided.ToArray();
            }

            result.Result = !hasError;
            return result;
        }

        /// <summary>
        /// Follows the ticket voiding logic step for step. It uses EmdNumber, Pcc and SupplierCode
        /// in place of TicketNo, PCC and CarrierCode, and fills VoidedEmdNumbers.
        /// </summary>
        protected override async Task<VoidEmdResult> OnVoidEmdAsync(DataContext context, GdsEmd[] emds, CancellationToken ct)
        {
            var voided = new List<string>();
            var result = new VoidEmdResult();
            var hasError = false;
            try
            {
                var func = new Ticket_CancelDocumentFunction(this);

                foreach (var emd in emds)
                {
                    if (_ticketPrinterCountryCode == null) throw new ArgumentNullException(nameof(_ticketPrinterCountryCode));
                    // Same three-character cut and market-first attempt as for tickets. The
                    // "O"-prefix test is looser than the issuer test below.
                    var reply = await func.VoidMarketAsync(context, emd.EmdNumber[3..], _ticketPrinterCountryCode, emd.Pcc, ct).ConfigureAwait(false);
                    var isVoided = reply?.transactionResults?[0].responseDetails?.statusCode != null && reply.transactionResults[0].responseDetails.statusCode.StartsWith("O", StringComparison.Ordinal);
                    if (!isVoided)
                    {
                        // Captured before the issuer attempt, which may overwrite
                        // LastCommandError.
                        var error = LastCommandError;
                        var issuer = await Carrier.GetCarrierAsync(emd.SupplierCode, context, ct).ConfigureAwait(false);
                        if (issuer == null)
                        {
                            var msg = $"Cannot get carrier '{emd.SupplierCode}'";
                            SetLastCommandError(null, AnalyzeErrorResult.NoRepeat(msg, null, null));
                            result.AddMessage($"Voiding of {emd.EmdNumber} (market code): {error}");
                            result.AddMessage($"Voiding of {emd.EmdNumber} (issuer code): {msg}");
                            hasError = true;
                            break;
                        }

                        var issuerCode = issuer.Code;
                        reply = await func.VoidIssuerAsync(context, emd.EmdNumber[3..], issuerCode, emd.Pcc, ct).ConfigureAwait(false);
                        isVoided = reply?.transactionResults != null && reply.transactionResults[0].responseDetails != null && (reply.transactionResults[0].responseDetails.statusCode == "OK" || reply.transactionResults[0].responseDetails.statusCode == "O");
                        if (!isVoided)
                        {
                            result.AddMessage($"Voiding of {emd.EmdNumber} (market code): {error}");
                            result.AddMessage($"Voiding of {emd.EmdNumber} (issuer code): {LastCommandError}");
                            hasError = true;
                        }
                    }

                    if (isVoided)
                    {
                        voided.Add(emd.EmdNumber);
                    }
                    else
                    {
                        break;
                    }
                }
            }
            finally
            {
                result.VoidedEmdNumbers = voided.ToArray();
            }

            result.Result = !hasError;
            return result;
        }

        /// <summary>
        /// Splits the placements into two groups with complementary tests, so each id goes to
        /// exactly one route. Ids with UseBookingOptions and a PlacementDate are written into the
        /// PNR as future placements and then committed. All others are placed directly. Both groups
        /// are always tried, and the result is false if either group fails.
        /// </summary>
        protected override async Task<bool> OnPlaceToQueueAsync(DataContext context, GdsBooking book, GdsQueuePlacementId[] placementIds, CancellationToken ct)
        {
            bool result = true;
            var useOptions = placementIds.Where(i => i.UseBookingOptions && i.PlacementDate != null).ToArray();
            if (useOptions.Length > 0)
            {
                var func = new PNR_AddMultiElements_FutureQueuePlacement(this, useOptions);
                var reply = await func.FutureQPlacementAsync(context, ct).ConfigureAwait(false);
                // If the future-placement write returns null and the function reports
                // NeedTkElement, a TK OK element is written instead. That element's reply then
                // decides whether the commit runs.
                if (reply == null && func.NeedTkElement)
                {
                    var ticketElementFunc = new PNR_AddMultiElements_TicketElement(this, GdsActionEndEnum.Ignore);
                    reply = await ticketElementFunc.WriteTkOkAsync(context, ct).ConfigureAwait(false);
                }

                if (reply != null)
                {
                    // The combined result is the commit's OK flag. A null reply skips the commit
                    // and sets false.
                    var commit = await CommitAndRereadAsync(context, book, 0, ct).ConfigureAwait(false);
                    result = commit.OK;
                }
                else
                    result = false;
            }

            var common = placementIds.Where(i => !i.UseBookingOptions || i.PlacementDate == null).ToArray();
            if (common.Length > 0)
            {
                var func = new Queue_PlacePNRFunction(this, book.PNR, common);
                var reply = await func.PlaceAsync(context, ct).ConfigureAwait(false);
                // A reply that carries an errorReturn counts as a failure, just like no reply.
                // This can only lower a result that is already true.
                if (reply == null || reply.errorReturn != null)
                    result = false;
            }

            return result;
        }

        /// <summary>
        /// Moves the booking from one queue to the target queues in a single call. A non-null reply
        /// returns success with GdsActionEndEnum.Ignore; otherwise LastCommandError is returned as
        /// the error.
        /// </summary>
        protected override async Task<GdsFunctionResult> OnMoveFromQueueAsync(DataContext context, GdsBooking book, GdsQueuePlacementId fromQueue, GdsQueuePlacementId[] toQueues, CancellationToken ct)
        {
            var func = new Queue_MoveItemFunction(this, book.PNR, fromQueue, toQueues);
            var reply = await func.MoveAsync(context, ct).ConfigureAwait(false);
            if (reply != null)
            {
                return new GdsFunctionResult(GdsActionEndEnum.Ignore, true);
            }
            else
            {
                return new GdsFunctionResult(LastCommandError);
            }
        }
    }
}
