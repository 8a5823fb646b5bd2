/*
 * Prepares a booking for ticketing and issues its tickets through an Amadeus session. Before
 * issuing, OnPreIssueTicketAsync reads the cached PNR reply and cancels FA payment elements picked
 * by PrepareFaNumbersToDelete. When a context token asks for it, it also rebuilds a form of
 * payment from the MEP element, then writes commissions. It refreshes the cached reply after each
 * change. OnIssueTicketsAsync first issues by batches of TST tattoos and then falls back to
 * per-passenger issuance, marking each descriptor Processed or storing the last command error.
 * OnFinalizeIssueTicketsAsync clears the dirty flag, and OnWriteCustomerNumberAsync writes an
 * "*ACC" remark, with a TK OK element as fallback.
 */
using Serilog;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EVDEFEN.API.Internal;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function;
using EVDEFEN.Travel.Amadeus.History;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.DataFabric.Comparer;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor.Actions;
using webservices.amadeus;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds
{
    public partial class AmadeusSession : GdsSessionOptimization, IGdsSessionCaching<PNR_Reply6>
    {
        /// <summary>
        /// Returns false only when FA cancellation or commission writing fails; a failed FOP
        /// restore is only recorded in history and does not stop issuance.
        /// </summary>
        protected override async Task<bool> OnPreIssueTicketAsync(
            DataContext context,
            GdsBooking book,
            ToTicketDescriptor[] toTicket,
            string[] existTicketNumbers,
            CancellationToken ct)
        {
            if (context == null) throw new ArgumentNullException(nameof(context));

            // With no cached reply for the PNR, the FA cleanup and FOP restore are skipped
            // entirely, but commissions are still handled below.
            PNR_Reply6 reply = GetCachedBookResponse(context, book.PNR);

            if (reply != null)
            {
                // Runs before any cancel call, so it works on the reply as cached before anything
                // in this method changed the PNR.
                List<string> numbers = PrepareFaNumbersToDelete(context, book, toTicket, reply);

                _logger.Debug("Selected following FA to remove: {@FaNumbers}", numbers);

                if (numbers.Count != 0)
                {
                    PNR_CancelFunction cancelFunction = new PNR_CancelFunction(this, GdsActionEndEnum.PNR);
                    // A null reply aborts issuance; otherwise the fresh reply replaces the cache
                    // so the FOP check below sees the PNR without the cancelled FA elements.
                    PNR_Reply6 freshReply = await cancelFunction.CancelOtAsync(context, numbers, ct).ConfigureAwait(false);
                    if (freshReply == null) return false;
                    SetCachedBookResponse(context, book.PNR, freshReply);
                    reply = freshReply;
                }

                // The "RestoreMepFop" token is removed in the finally block whether the restore
                // succeeds, fails or throws, so one token triggers at most one restore attempt.
                if (context.HasToken("RestoreMepFop", false))
                {
                    try
                    {
                        //Check FOP exists
                        PNR_ReplyDataElementsMasterDataElementsIndiv[] fopElements = reply.dataElementsMaster.dataElementsIndiv
                            .Where(dEl => dEl.elementManagementData?.segmentName == "FP" && dEl.otherDataFreetext is { Length: not 0 } && dEl.otherDataFreetext[0].freetextDetail.type == "16")
                            .ToArray();

                        // A FOP is needed at once when there is no FP element whose first freetext
                        // has type "16".
                        bool needFop = fopElements.Length == 0;

                        foreach (ToTicketDescriptor descriptor in toTicket)
                        {
                            // A descriptor counts as covered if some such FP has no references,
                            // has no "ST" references, the descriptor has no segment tattoos, or
                            // one of its segment tattoos equals an "ST" reference number. The
                            // first uncovered descriptor sets needFop and ends the scan.
                            if (fopElements.Any(x => x.referenceForDataElement == null ||
                                                     x.referenceForDataElement.All(r => r.qualifier != "ST") ||
                                                     descriptor.SegmentTattoos == null || descriptor.SegmentTattoos.Length == 0 ||
                                                     descriptor.SegmentTattoos.Any(t => x.referenceForDataElement.Any(r => r.qualifier == "ST" && SegmentTattoosComparer.Default.Equals(t, r.number)))))
                            {
                                continue;
                            }

                            needFop = true;
                            break;
                        }

                        if (needFop)
                        {
                            // Takes the reference number of the first MEP element; without one,
                            // only a "no MEP" history item is written.
                            string mepTattoo = reply.dataElementsMaster.dataElementsIndiv
                                .FirstOrDefault(dEl => dEl.elementManagementData?.segmentName == "MEP")
                                ?.elementManagementData.reference.number;
                            if (mepTattoo != null)
                            {
                                //To simplify calculations, we break FP only for equal segmentation
                                string[] segmentations = toTicket.Select(tsf => tsf.SegmentTattoosString).Distinct().ToArray();
                                // One SetFopAsync call per distinct segment tattoo string; e.g.
                                // descriptors "1,2", "1,2" and "3" give two calls, with ["1","2"]
                                // and ["3"].
                                foreach (string segmentation in segmentations)
                                {
                                    string[] segTattoos = segmentation.Split(',');
                                    // The booking's approval code is passed only when this MEP
                                    // element is the one the booking stored it for.
                                    string approvalCode = mepTattoo == book.MepApprovalCodeTattoo ? book.FopApprovalCode : null;
                                    // Each segmentation's outcome is recorded separately and a
                                    // failure does not stop the remaining ones.
                                    if (await SetFopAsync(context, toTicket, mepTattoo, approvalCode, segTattoos, ct)
                                            .ConfigureAwait(false))
                                    {
                                        HistoryItemRestoreFopFromMepOk.Record(context, this);
                                    }
                                    else
                                    {
                                        HistoryItemRestoreFopFromMepError.Record(context, this, LastCommandError);
                                    }
                                }
                            }
                            else
                            {
                                HistoryItemRestoreFopFromMepNo.Record(context, this);
                            }
                        }
                    }
                    finally
                    {
                        context.RemoveToken("RestoreMepFop");
                    }
                }

            }

            // ClearOldCommissionAsync runs only when some descriptor carries a non-blank
            // commission, and its result decides whether the new commission is written; a false
            // result there skips writing but still lets issuance go on.
            bool hasCommissionToWrite = toTicket.Any(x => !string.IsNullOrWhiteSpace(x.Commission));
            if (hasCommissionToWrite) hasCommissionToWrite = await ClearOldCommissionAsync(context, toTicket, ct, true).ConfigureAwait(false);
            if (hasCommissionToWrite)
            {
                PNR_AddMultiElements_WriteCommission func = new PNR_AddMultiElements_WriteCommission(this, toTicket, GdsActionEndEnum.PNR);
                // Only a failed commission write returns false; on success the write's reply
                // becomes the cached PNR reply.
                if (!(await func.WriteCommissionAsync(context, ct).ConfigureAwait(false))) return false;
                SetCachedBookResponse(context, book.PNR, func.Reply);
            }

            return true;
        }

        /// <summary>
        /// Collects reference numbers of FA elements to cancel: those tied to non-actual tickets of
        /// the passengers and coupons being ticketed, plus every FA whose ticket type is "EV".
        /// </summary>
        public static List<string> PrepareFaNumbersToDelete(DataContext context, GdsBooking book, ToTicketDescriptor[] toTicket, PNR_Reply6 reply)
        {
            GdsTicketTiny[] tinyTickets = book.GetTickets(context, false);
            // OfType drops tickets for which GetTicket returns null.
            GdsTicket[] tickets = tinyTickets
                .Select(x => x.GetTicket(context, false))
                .OfType<GdsTicket>()
                .ToArray();
            List<string> numbers = new List<string>();

            // Keeps only FA elements whose first freetext has type "P06" and whose text matches
            // the P06 pattern, pairing each element with its match.
            var payments = reply.dataElementsMaster.dataElementsIndiv
                .Where(x => x.elementManagementData.segmentName == "FA" && x.otherDataFreetext[0].freetextDetail.type == "P06")
                .Select(x => new { el = x, m = RegexCollection.P06_Regex().Match(x.otherDataFreetext[0].longFreetext) })
                .Where(x => x.m.Success).ToArray();
            var allFlightSegments = book.GetAllFlightSegments(context, false);
            foreach (ToTicketDescriptor toTicketDescriptor in toTicket)
            {
                // A ticket belongs to the descriptor when it is for one of its passengers and
                // shares at least one coupon with the flight segments it covers.
                GdsTicket[] tikts = tickets.Where(t => toTicketDescriptor.HasPax(t.PaxTatoo) && toTicketDescriptor.HasOneOfCoupons(context, t.Coupons, allFlightSegments)).ToArray();
                if (tikts.Length == 0) continue;
                foreach (GdsTicket ticket in tikts)
                {
                    // Tickets flagged IsActual keep their FA element.
                    if (ticket.IsActual) continue;
#pragma warning disable CS8602 // Dereference of a possibly null reference.

                    // The FA is matched by joining its carrier digits and ticket number groups;
                    // e.g. "123" and "4567890123" match ticket "1234567890123".
                    var récord = payments.FirstOrDefault(x => x.m.Groups["CarrierDig"].Value + x.m.Groups["TktNo"].Value == ticket.TicketNo);

                    if (récord != null) numbers.Add(récord.el.elementManagementData.reference.number);                }
            }
            // EV payments are added whatever the descriptors are, skipping numbers the first loop
            // already chose.
            foreach (var payment in payments)
            {
                if (payment.m.Groups["TktType"].Value != "EV") continue;

                string number = payment.el.elementManagementData.reference.number;
                if (!numbers.Contains(number)) numbers.Add(number);
            }
#pragma warning restore CS8602 // Dereference of a possibly null reference.
            return numbers;
        }



        protected override async Task<bool> OnIssueTicketsAsync(
            DataContext context,
            GdsBooking book,
            ToTicketDescriptor[] toTicket,
            PrintRequestEnum printRequest,
            CancellationToken ct)
        {
            // Starting chunk size for per-passenger issuance; TST issuance is kept only for
            // descriptors with at most this many passengers, the rest go to the per-passenger
            // path. The value can be halved later and stays lowered for the remaining descriptors.
            int maxPaxToTicketPerTst = 4;//max TsfAfterPrice can be 4 paxes
            foreach (ToTicketDescriptor item in toTicket) if (item.PqWithAllPax && item.PaxTattoos.Length > maxPaxToTicketPerTst) item.PqWithAllPax = false;

            DocIssuance_IssueTicketFunction issueFunc = new DocIssuance_IssueTicketFunction(this);
            List<ToTicketDescriptor> issueByTst = toTicket.Where(item => item.PqWithAllPax).ToList();
            List<ToTicketDescriptor> issueByPax = toTicket.Where(item => !item.PqWithAllPax).ToList();
            bool result;
            int paxCounter;
            // Each pass issues one batch of TSTs; the loop ends on a failed step, when the list is
            // empty, or when nothing could be batched.
            do
            {
                List<string> tstTattoos = new List<string>();
                paxCounter = 0;
                string? issuingCarrier = null;
                bool useAlternativeIssuingCarrier = false;
                foreach (ToTicketDescriptor item in issueByTst)
                {
                    // Greedy batching in list order: a descriptor joins while total passengers
                    // stay at most 8 and its issuing carrier equals the batch's. E.g. counts 3, 4,
                    // 2 take the first two (7) and leave the third for the next pass.
                    if (paxCounter + item.PaxTattoos.Length <= 8 && (issuingCarrier == null || issuingCarrier == item.IssuingCarrierCode))
                    {
                        // The carrier code is sent only if some batched descriptor uses an
                        // alternative carrier differing from its base one.
                        useAlternativeIssuingCarrier |= item.IsAlternativeIssuingCarrier && item.IssuingCarrierCode != item.BaseIssuingCarrierCode;
                        issuingCarrier = item.IssuingCarrierCode;
                        paxCounter += item.PaxTattoos.Length;
                        tstTattoos.Add(item.PqTattoo);
                    }
                }

                if (tstTattoos.Count != 0)
                {
                    result = await issueFunc.IssueTicketsByTstTattoosAsync(context, tstTattoos.ToArray(),
                        useAlternativeIssuingCarrier ? issuingCarrier : null, printRequest,
                        ResolvePaxTypeFlags(tstTattoos), ct).ConfigureAwait(false);

                    // Success marks every batched descriptor processed and drops it from the TST
                    // list.
                    if (result)
                    {
                        foreach (ToTicketDescriptor x in issueByTst.Where(item => tstTattoos.Any(tt => tt == item.PqTattoo)))
                        {
                            x.Error = null;
                            x.Processed = true;
                        }
                        issueByTst.RemoveAll(item => tstTattoos.Any(tt => tt == item.PqTattoo));
                    }
                    else if (issueFunc.ManyPaxes)
                    {
                        // When the host reports too many passengers, every batched descriptor
                        // moves to the per-passenger path and result stays true so the loop goes
                        // on with the rest.
                        foreach (ToTicketDescriptor toTicketDescriptor in issueByTst)
                        {
                            if (tstTattoos.All(tt => tt != toTicketDescriptor.PqTattoo)) continue;
                            toTicketDescriptor.PqWithAllPax = false;
                            issueByPax.Add(toTicketDescriptor);
                        }
                        issueByTst.RemoveAll(x => !x.PqWithAllPax);
                        result = true;
                    }
                    else if (issueFunc.NeedErrorProcessing)
                    {
                        // Only descriptors of the first batched tattoo get the error, and the
                        // method returns at once without per-passenger issuance.
                        issueByTst.Where(item => tstTattoos[0] == item.PqTattoo).ForEach(item =>
                        {
                            item.Error = LastCommandError;
                        });
                        return false;
                    }
                    else
                    {
                        // ResolvePaxTypeFlags is evaluated before removal because it looks
                        // descriptors up in issueByTst; a failed infant-only single TST moves to
                        // per-passenger issuance.
                        if (tstTattoos.Count == 1 && ResolvePaxTypeFlags(tstTattoos) == PaxTypeFlags.INF)
                        {
                            foreach (ToTicketDescriptor toTicketDescriptor in issueByTst)
                            {
                                if (tstTattoos.All(tt => tt != toTicketDescriptor.PqTattoo)) continue;
                                toTicketDescriptor.PqWithAllPax = false;
                                issueByPax.Add(toTicketDescriptor);
                            }
                            issueByTst.RemoveAll(x => tstTattoos.Any(tt => x.PqTattoo == tt));
                            result = true;
                        }
                        else if (tstTattoos.Count > 0)
                        {
                            // Otherwise the first tattoo is retried alone; on success it is
                            // removed and the next pass rebatches the rest, on failure its error
                            // is kept and the loop stops.
                            string[] tattoos = new string[] { tstTattoos[0] };
                            result = await issueFunc.IssueTicketsByTstTattoosAsync(context, tattoos,
                                useAlternativeIssuingCarrier ? issuingCarrier : null, printRequest,
                                ResolvePaxTypeFlags(tattoos), ct).ConfigureAwait(false);
                            if (result)
                            {
                                issueByTst.Where(item => tstTattoos[0] == item.PqTattoo).ForEach(x =>
                                {
                                    x.Processed = true;
                                    x.Error = null;
                                });
                                issueByTst.RemoveAll(x => x.PqTattoo == tstTattoos[0]);
                                tstTattoos.RemoveAt(0);
                            }
                            else
                            {
                                issueByTst.Where(item => tstTattoos[0] == item.PqTattoo).ForEach(item =>
                                {
                                    item.Error = LastCommandError;
                                });
                            }

                        }
                    }
                }
                else result = false;
                issuingCarrier = null;

            } while (result && issueByTst.Count != 0 && paxCounter != 0);

            // TSTs left after the loop, including failed ones, are retried per passenger.
            if (issueByTst.Count != 0)
            {
                issueByPax.AddRange(issueByTst);
            }

            // Returns INF only when every given tattoo's descriptor has only passenger tattoos
            // ending in "INF", None otherwise; an empty list yields INF.
            PaxTypeFlags ResolvePaxTypeFlags(IEnumerable<string> strings)
            {
                PaxTypeFlags flags = PaxTypeFlags.INF;
                foreach (string s in strings)
                {
                    if (issueByTst.First(ibt => ibt.PqTattoo == s).PaxTattoos.All(ibt => ibt.EndsWith("INF"))) continue;
                    flags = PaxTypeFlags.None;
                    break;
                }
                return flags;
            }

            // Shared by all descriptors: infant tickets are requested once, and later infant-only
            // chunks count as success without another call.
            bool infProcessed = false;

            foreach (ToTicketDescriptor item in issueByPax)
            {
                if (item.Processed) continue;
                List<string> paxes = item.PaxTattoos.ToList();

                do
                {
                    // Non-infant passengers go first, up to the chunk size; infants are handled
                    // only once no others remain. E.g. ["1","2","3INF"] gives a call for
                    // ["1","2"], then the infant path.
                    string[] paxTattoos = paxes
                        .Where(x => !x.EndsWith("INF"))
                        .Take(maxPaxToTicketPerTst)
                        .ToArray();

                    if (paxTattoos.Length == 0 && paxes.Count != 0)
                    {
                        paxTattoos = paxes.Where(x => x.EndsWith("INF")).Take(maxPaxToTicketPerTst).ToArray();

                        if (infProcessed) result = true;
                        else
                        {
                            // The infant call passes no passenger list, only the descriptor's
                            // segment tattoos.
                            result = await issueFunc.IssueInfantTicketsAsync(context, null,
                                    item.SegmentTattoos.Select(n => n.ToString()).ToArray(),
                                    item.IsAlternativeIssuingCarrier ? item.IssuingCarrierCode : null, printRequest, ct)
                                .ConfigureAwait(false);

                            infProcessed = result;
                        }
                    }
                    else
                    {
                        result = await issueFunc.IssueTicketAsync(context, paxTattoos, item.SegmentTattoos.Select(n => n.ToString()).ToArray(), item.IsAlternativeIssuingCarrier ? item.IssuingCarrierCode : null, printRequest, ct).ConfigureAwait(false);
                    }


                    // Processed is set after the first successful chunk of a descriptor.
                    if (result)
                    {
                        item.Processed = true;
                        item.Error = null;
                    }
                    else
                    {
                        // This error ends work on the current descriptor; the outer loop continues
                        // with the next one.
                        if (issueFunc.NeedErrorProcessing)
                        {
                            item.Error = LastCommandError;
                            break;
                        }

                        // Halves the chunk size (4, 2, 1) and retries the same passengers;
                        // continue skips the removal below and result stays true. At size 1 the
                        // chunk is dropped and the descriptor's loop ends.
                        if (issueFunc.ManyPaxes)
                        {
                            item.Error = LastCommandError;
                            if (maxPaxToTicketPerTst > 1)
                            {
                                result = true;
                                maxPaxToTicketPerTst = Math.Max(1, maxPaxToTicketPerTst / 2);
                                continue;
                            }
                        }
                    }

                    paxes.RemoveAll(p => paxTattoos.Any(pt => pt == p));

                } while (result && paxes.Count != 0);
            }

            // True only when every descriptor, from both paths, ended up processed.
            return toTicket.All(x => x.Processed);
        }




        protected override Task<bool> OnFinalizeIssueTicketsAsync(
            DataContext context,
            CancellationToken ct)
        {
            // Always succeeds; it only resets the dirty flag.
            IsDirty = false;
            return Task.FromResult(true);
        }

        protected override async Task<GdsFunctionResult> OnWriteCustomerNumberAsync(
            DataContext context,
            GdsBooking book,
            string customerNumber,
            GdsActionEndEnum actionEnd,
            CancellationToken ct)
        {
            PNR_AddMultiElements_Remark func;
            // E.g. customer number "12345" is written as the RM remark "*ACC12345".
            string rmValue = "*ACC" + customerNumber;
            func = new PNR_AddMultiElements_Remark(this, rmValue, "RM", actionEnd);

            bool result = await func.WriteRemarkAsync(context, ct).ConfigureAwait(false);

            // The booking is refreshed from the reply and the cache updated only when the action
            // ends with the PNR.
            if (result && actionEnd == GdsActionEndEnum.PNR)
            {
                await ReplyProcessor.ProcessBookReplyAsync(book, this, IsStatefull, func.Reply, context, BookingChangedParts, ct).ConfigureAwait(false);
                SetCachedBookResponse(context, book.PNR, func.Reply);
            }

            // When the remark fails and the function reports a TK element is needed, a TK OK
            // element is written; a non-null reply counts as success.
            if (!result && func.NeedTkElement && actionEnd != GdsActionEndEnum.None)
            {
                PNR_AddMultiElements_TicketElement ticketElementFunc = new PNR_AddMultiElements_TicketElement(this, actionEnd);

                result = await ticketElementFunc.WriteTkOkAsync(context, ct).ConfigureAwait(false) != null;
                if (result && actionEnd == GdsActionEndEnum.PNR)
                {

                    await ReplyProcessor.ProcessBookReplyAsync(book, this, IsStatefull, ticketElementFunc.Reply, context, BookingChangedParts, ct).ConfigureAwait(false);
                    SetCachedBookResponse(context, book.PNR, ticketElementFunc.Reply);
                }
            }

            // Success carries the action end and a flag that is true unless it is None; failure
            // carries the last command error.
            return result
                ? new GdsFunctionResult(actionEnd, actionEnd != GdsActionEndEnum.None)
                : new GdsFunctionResult(LastCommandError);
        }
    }
}
