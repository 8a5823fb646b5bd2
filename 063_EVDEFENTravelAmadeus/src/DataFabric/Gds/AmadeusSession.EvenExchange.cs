/*
 * Exchanges one ticket on an Amadeus PNR for a ticket of equal value. It works out which flight
 * segments are involved and makes sure the PNR is loaded and parsed into the booking. Next it
 * rewrites the endorsement (FE) and tour code (FT) elements, commits, and fixes the FM elements
 * and the form of payment. Then it issues the exchange, retrying once after removing matching FM
 * remarks if the error text calls for it. Each PNR function call replaces the shared `LastReply`,
 * and a null reply ends the method with false. `BackendHints` gets a temporary flag that is reset
 * in the finally block.
 */
#nullable enable
using webservices.amadeus;
using DataFabric = BrivoLio;
using Configuration = EVDEFEN.Configuration;
using Travel = EVDEFEN.Travel;
using API = EVDEFEN.API;
using Processor = EVDEFEN.Travel.Processor;
using Mail = EVDEFEN.Mail;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel.DataAnnotations;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using System.Linq;
using Serilog;
using BrivoLio;
using EVDEFEN.API.Internal;
using EVDEFEN.Travel;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.DataFabric.Gds.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor.Actions;
using EVDEFEN.Travel.DataFabric.Ndc;
using EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function;
using static EVDEFEN.Travel.DataFabric.Gds.GdsPausePolicy;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds;

public partial class AmadeusSession : GdsSessionOptimization, EVDEFEN.Travel.DataFabric.Gds.IGdsSessionCaching<PNR_Reply6>
{
    protected override async Task<bool> OnEvenExchangeAsync(DataContext context, GdsBooking book, TicketForExchange toExchange, string[] segmentNumbers, CancellationToken ct)
    {
        var storedBackendHints = context.BackendHints;
        // OR-ing adds ProtectFormOfPayment and keeps the flags already set; the previous value
        // saved above is put back in the finally block.
        context.BackendHints |= BackendHintEnum.ProtectFormOfPayment;

        string[] segmentTattoos;
        if (segmentNumbers is null || segmentNumbers.Length == 0)
        {
            // With no segment numbers given, every real flight segment whose status is not "XX"
            // and that is not open is used. OfType drops segments with a null Tattoo, so this
            // array can be shorter than the segment-number array built next.
            segmentTattoos = book.GetRealFlightSegments(context, false).Where(x => x.Status != "XX" && !x.IsOpen).Select(x => x.Tattoo).OfType<string>().ToArray();
            segmentNumbers = book.GetRealFlightSegments(context, false).Where(x => x.Status != "XX" && !x.IsOpen).Select(x => x.SegmentNumber.ToString()).ToArray();
        }
        else
        {
            // Caller-supplied numbers are matched against the string form of SegmentNumber, so "2"
            // selects segment 2; numbers that match nothing are ignored.
            segmentTattoos = book.GetRealFlightSegments(context, false).Where(x => segmentNumbers.Contains(x.SegmentNumber.ToString())).Select(x => x.Tattoo).OfType<string>().ToArray();
        }

        try
        {
            // The session may hold another PNR, and the element lookups below read `LastReply`, so
            // the booking's PNR is retrieved first.
            if(CurrentPNR != book.PNR)
                await GetBookByPnrAsync(context, book.PNR, ct).ConfigureAwait(false);


            var processResult = await ReplyProcessor.ProcessBookReplyAsync(book, this, IsStatefull, LastReply, context, BookingChangedParts, ct).ConfigureAwait(false);
            var filledObject = processResult.FilledObject;
            // When reply processing yields a refreshed booking, it replaces `book`, so the PQ and
            // passenger queries below read current data.
            if (filledObject is GdsBooking filledBook)
            {
                book = filledBook;
            }
            // Picks the last PQ whose Tattoo equals that of the PQ the ticket was created from. If
            // the ticket has no CreationPq, only a PQ with a null Tattoo matches; otherwise `pq`
            // is null.
            var pq = book.GetLastPQs(context, false).FirstOrDefault(l => string.Equals(l.Tattoo, toExchange.Ticket.CreationPq?.Tattoo));
            // True when any passenger in the booking is an infant, not only the passenger whose
            // ticket is exchanged.
            var isInfantParent = (await book.GetPassengersAsync(context, false, ct).ConfigureAwait(false)).Any(p => p.IsInfant);

            #region End Endorsement

            if (!string.IsNullOrWhiteSpace(toExchange.Endorsement))
            {
                var (feElementNum, _) = GetElementNumber(LastReply, segmentTattoos, toExchange.Ticket.PaxTatoo, toExchange.Ticket.PaxType, "FE");

                if (!string.IsNullOrWhiteSpace(feElementNum))
                {
                    var ticketEndorsment = toExchange.Ticket.Endorsment;
                    var endorsement = toExchange.Endorsement;
                    // The ticket's own endorsement is appended with no separator, e.g. "A" and "B"
                    // give "AB".
                    if (!string.IsNullOrWhiteSpace(ticketEndorsment)) endorsement += ticketEndorsment;

                    if (!string.IsNullOrWhiteSpace(endorsement))
                    {
                        var cancelFunction = new PNR_CancelFunction(this);
                        var addEndoFunc = new PNR_AddMultiElements_Endorsement(this, GdsActionEndEnum.Retrieve);

                        var deleted = new List<string>();
                        // Each pass cancels the current FE element, records its number in
                        // `deleted`, and writes the endorsement. If the writer reports another
                        // element must go, the next FE is searched for while skipping the deleted
                        // numbers. The loop stops once the write no longer asks for a removal, or
                        // returns false if no further FE is found.
                        do
                        {
                            LastReply = await cancelFunction.CancelOtAsync(context, feElementNum, ct).ConfigureAwait(false);
                            if (LastReply is null)
                            {
                                return false;
                            }
                            deleted.Add(feElementNum);
                            // The write's reply is held in a local variable; it becomes
                            // `LastReply` only on the pass that ends the loop.
                            var lastReply = await addEndoFunc.WriteEndorsementAsync(context, endorsement, segmentTattoos, toExchange.Ticket.PaxTatoo, toExchange.Ticket.PaxType, ct).ConfigureAwait(false);
                            if (addEndoFunc.NeedToRemoveElement)
                            {
                                // Если понадобилось удалить ФЕ, значит его ещё надо проверить
                                (feElementNum, _) = GetElementNumber(lastReply ?? LastReply, segmentTattoos, toExchange.Ticket.PaxTatoo, toExchange.Ticket.PaxType, "FE", deleted.ToArray());
                                if (string.IsNullOrWhiteSpace(feElementNum))
                                {
                                    return false;
                                }
                            }
                            else
                            {
                                LastReply = lastReply;
                            }
                        }
                        while (addEndoFunc.NeedToRemoveElement);

                        // The final endorsement write may return null, which ends the exchange
                        // here.
                        if (LastReply is null) return false;
                    }
                }
            }
            #endregion // End Endorsement

            #region TourCode in FT

            if (!string.IsNullOrWhiteSpace(toExchange.TourCode))
            {
                var (ftElementNum, oldFt) = GetElementNumber(LastReply, segmentTattoos, toExchange.Ticket.PaxTatoo, toExchange.Ticket.PaxType, "FT");

                // The old FT element is cancelled only if one exists and its text differs from the
                // new tour code; an equal tour code leaves the PNR untouched.
                if (!string.IsNullOrWhiteSpace(ftElementNum) && oldFt != toExchange.TourCode)
                {
                    var cancelFunction = new PNR_CancelFunction(this);
                    LastReply = await cancelFunction.CancelOtAsync(context, ftElementNum, ct).ConfigureAwait(false);
                    if (LastReply is null) return false;
                }

                if (!string.IsNullOrWhiteSpace(toExchange.TourCode) && oldFt != toExchange.TourCode)
                {
                    var addTourCodeFunc = new PNR_AddMultiElements_TourCode(this, GdsActionEndEnum.Retrieve);
                    LastReply = await addTourCodeFunc.WriteTourCodeAsync(context, toExchange.TourCode, segmentTattoos, toExchange.Ticket.PaxTatoo, ct).ConfigureAwait(false);
                    if (LastReply is null) return false;
                }
            }
            #endregion // TourCode in FT

            // Commits the changes and re-reads the PNR, so the FM and FOP checks below see the
            // committed state.
            var commitFunc = new PNR_AddMultiElements_CommitAndRetrieve(this);
            LastReply = await commitFunc.CommitAndRetrieveAsync(context, ct).ConfigureAwait(false);
            if (LastReply is null) return false;

            PNR_ReplyDataElementsMasterDataElementsIndiv[]? fmElements = LastReply?.dataElementsMaster?.dataElementsIndiv?.Where(x => string.Equals(x.elementManagementData.segmentName, "FM")).ToArray();
            // This block runs when there are no FM elements, or when every FM element references
            // at least one segment (qualifier "ST"). If any FM element has no ST reference, it is
            // taken to cover everything and the block is skipped.
            if (fmElements is null || !fmElements.Any(x => x.referenceForDataElement is null || x.referenceForDataElement.All(y => y.qualifier != "ST")))
            {
                //запихиваем FM во все сегменты?
                var ftSegs = segmentTattoos.Where(x => fmElements is null || !fmElements.Any(y => y.referenceForDataElement.Any(r => r.qualifier == "ST" && r.number == x))).ToArray();
                if (ftSegs.Any())
                {
                    // Удаляем то что не добавили
                    if (fmElements is not null && fmElements.Any())
                    {
                        var cancelFunction = new PNR_CancelFunction(this);
                        LastReply = await cancelFunction.CancelOtAsync(context, fmElements.Select(x => x.elementManagementData.reference.number).ToArray(), ct).ConfigureAwait(false);
                        if (LastReply is null) return false;
                    }

                    var addCommissionFunc = new PNR_AddMultiElements_AddZeroCommissionField(this, GdsActionEndEnum.Retrieve);
                    LastReply = await addCommissionFunc.WriteZeroCommissionFieldAsync(context, ct).ConfigureAwait(false);
                    if (LastReply is null) return false;
                }
            }

            _logger.Debug("Cashed FOPs = {FOPS}", string.Join("; ", _cachedFops?.Select(fop => $"{fop?.elementManagementData?.reference?.number} - {fop?.otherDataFreetext?.FirstOrDefault()?.longFreetext}, refs= {string.Join(", ", fop?.referenceForDataElement?.Select(r => r?.qualifier + "-" + r?.number) ?? Array.Empty<string>())} ").ToArray() ?? Array.Empty<string>())); 
            PNR_ReplyDataElementsMasterDataElementsIndiv[]? currentFops = CollectFops(LastReply);
            _logger.Debug("Current FOPs = {FOPS}", string.Join("; ", currentFops?.Select(fop => $"{fop?.elementManagementData?.reference?.number} - {fop?.otherDataFreetext?.FirstOrDefault()?.longFreetext}, refs= {string.Join(", ", fop?.referenceForDataElement?.Select(r => r?.qualifier + "-" + r?.number) ?? Array.Empty<string>())} ").ToArray() ?? Array.Empty<string>())); 
            // The current FOP for this ticket is the element whose reference number equals the
            // ticket's RFIC, compared case-insensitively.
            var fopFoCurrentTicket = currentFops?.FirstOrDefault(fop => string.Equals(fop.elementManagementData.reference.number, toExchange.Ticket.RFIC, StringComparison.InvariantCultureIgnoreCase));
            if (fopFoCurrentTicket is null)
            {
                _logger.Debug("Current FOP not found. Ticket FOPs = {Fop}; {OriginalFop}", toExchange.Ticket.FOP, toExchange.Ticket.OriginalFop);
                // FOP text falls back in order: ticket FOP, then OriginalFop, then the first
                // non-blank freetext of the cached FOP element with the same RFIC number.
                var fopText = string.IsNullOrWhiteSpace(toExchange.Ticket.FOP) ? toExchange.Ticket.OriginalFop : toExchange.Ticket.FOP;
                if (string.IsNullOrWhiteSpace(fopText) && _cachedFops?.Any() == true)
                {
                    var fopToAdd = _cachedFops?.FirstOrDefault(fop => string.Equals(fop.elementManagementData.reference.number, toExchange.Ticket.RFIC, StringComparison.InvariantCultureIgnoreCase));
                    if (fopToAdd is not null)
                    {
                        fopText = fopToAdd.otherDataFreetext.FirstOrDefault(x => !string.IsNullOrWhiteSpace(x.longFreetext))?.longFreetext;
                        _logger.Debug("Found FOP to add from Cashed: {FopText}", fopText);
                    }
                }

                if (!string.IsNullOrWhiteSpace(fopText))
                {
                    // The remark is built with the infant flag set for both infant-with-seat and
                    // infant-without-seat passenger types. The writer below receives only the
                    // without-seat flag.
                    fopText = BuildFopRemark(fopText!, PaxTypeHelper.IsInfantWithoutSeat(toExchange.Ticket.PaxType) || PaxTypeHelper.IsInfantWithSeat(toExchange.Ticket.PaxType));

                    _logger.Debug("Prepared FOP to add {FopText}", fopText);
                    var writeFopFunction = new PNR_AddMultiElements_WriteFOP(this, fopText, PaxTypeHelper.IsInfantWithoutSeat(toExchange.Ticket.PaxType), segmentTattoos, GdsActionEndEnum.Retrieve, toExchange.Ticket.PaxTatoo, true);
                    // The reply of this write is not stored in `LastReply`, and the exchange goes
                    // ahead whatever it returns.
                    await writeFopFunction.WriteFopAsync(context, ct).ConfigureAwait(false);
                }
            }

            Log.ForContext<AmadeusSession>().Debug("Ama exchange. {Pq}, {PaxTattoo}, {IsInfant}, {IsInfantParent}", pq?.Tattoo, toExchange.Ticket.PaxTatoo, toExchange.Ticket.PaxType, isInfantParent);

            var exchFunction = new DocIssuance_IssueTicketFunction(this);
            var ret = await exchFunction.ExchangeTicketForPaxAsync(context, toExchange.Ticket, pq, isInfantParent, toExchange.IsUS, ct).ConfigureAwait(false);

            // A retry is attempted only if the exchange failed, the function flags its error for
            // processing, and the error message contains one of the configured substrings.
            if (!ret && exchFunction.NeedErrorProcessing && BrivoLio.Settings.AmadeusSettings.AmadeusResponsesTryToRemoveCommission.Any(x => exchFunction.AnalyzedError?.ErrorMsg?.Contains(x) is true))
            {
                // Selects FM elements carrying an RM remark whose freetext exactly equals
                // TRY_TO_REMOVE_COMMISSION (ordinal comparison).
                PNR_ReplyDataElementsMasterDataElementsIndiv[]? fmToRemoveElements = LastReply?.dataElementsMaster?.dataElementsIndiv?.Where(x =>
                        string.Equals(x.elementManagementData.segmentName, "FM")
                        && x.miscellaneousRemarks?.remarks?.type == "RM" && string.Equals(x.miscellaneousRemarks.remarks.freetext, TRY_TO_REMOVE_COMMISSION, StringComparison.Ordinal))
                    .ToArray();

                if (fmToRemoveElements?.Any() is true)
                {
                    // After those FM elements are cancelled, the exchange is reissued once with
                    // the same arguments. If none were found, `ret` stays false.
                    var cancelFunction = new PNR_CancelFunction(this, GdsActionEndEnum.Retrieve);
                    LastReply = await cancelFunction.CancelOtAsync(context, fmToRemoveElements.Select(x => x.elementManagementData.reference.number).ToArray(), ct, true).ConfigureAwait(false);
                    if (LastReply is null) return false;
                    ret = await exchFunction.ExchangeTicketForPaxAsync(context, toExchange.Ticket, pq, isInfantParent, toExchange.IsUS, ct).ConfigureAwait(false);
                }
            }

            if (ret)
            {
                toExchange.Exchanged = true;

                //If this setting is not zero we need to make pause before we do re-read PNR in order to avoid some amadeus issuies about not finished issuance
                var delayBeforeReread = GetTotalDelay(context, book, GdsOperationType.Exchange);
                if (delayBeforeReread > 0)
                {
                    HistoryItemPauseAfterCommit.Record(context, this, CurrentPCC, delayBeforeReread);
                    await Task.Delay(delayBeforeReread * 1000, ct).ConfigureAwait(false);
                }

                // Re-reads the PNR so the session reflects the newly issued exchange document.
                await GetBookByPnrAsync(context, book.PNR, ct).ConfigureAwait(false);
            }

            return ret;
        }
        finally
        {
            // Runs on every return path and on exceptions, so ProtectFormOfPayment never outlives
            // this call.
            context.BackendHints = storedBackendHints;
        }
    }

    /// <summary>
    /// Reports that this session's tax-refund path has no dry-run protection of its own.
    /// </summary>
    protected override bool RefundTicketTaxesHasOwnDryRunProtection => false;
}
