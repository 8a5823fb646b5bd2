/*
 * Implements ticket refunds, commission re-entry, remark dating, car voucher issuance and an OP
 * element check for an Amadeus session, along with a helper that picks a PNR data element by
 * passenger and segment tattoos. Both refund methods add NoCacheRead to the context's backend
 * hints, run a cryptic voluntary refund command, and restore the saved hints in a finally block.
 * After a successful refund they run AaaEmptyAsync and reload the PNR that was open. Commission
 * re-entry cancels the matching FM elements and writes them back, updating the cached booking
 * reply after each step.
 */
using EVDEFEN.Travel.DataFabric;
using System;
using System.Linq;
using System.Numerics;
using System.Threading;
using System.Threading.Tasks;
using System.Text.Json;
using static System.FormattableString;
using BrivoLio;
using BelbeRix;
using EVDEFEN.Travel;
using EVDEFEN.API.Internal;
using EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function;
using EVDEFEN.Travel.DataFabric.Gds;
using EVDEFEN.Travel.Processor;
using EVDEFEN.Travel.Processor.Actions;
using webservices.amadeus;
using Serilog;
using EVDEFEN.Guard.Base;
using static EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function.Command_CrypticSegmentInfo;
using EVDEFEN.Travel.Telvonia;
using static EVDEFEN.Travel.Amadeus.DataFabric.Gds.Function.Command_CrypticVoluntaryRefundFunction;

namespace EVDEFEN.Travel.Amadeus.DataFabric.Gds {
    public partial class AmadeusSession : GdsSessionOptimization, EVDEFEN.Travel.DataFabric.Gds.IGdsSessionCaching<webservices.amadeus.PNR_Reply6>
    {
        /// <summary>
        /// Refunds only the ticket's taxes; the PNR is reloaded afterwards only when pnrReload is
        /// true and a PNR was open.
        /// </summary>
        protected override async Task<bool> OnRefundTicketTaxesAsync(BrivoLio.DataContext context,
            EVDEFEN.Travel.Processor.Actions.TicketToRefund toRefund, bool pnrReload, CancellationToken ct)
        {
            // The previous hints are saved so the finally block can restore them exactly, removing
            // the NoCacheRead flag added here.
            var oldHints = context.BackendHints;
            context.BackendHints |= BackendHintEnum.NoCacheRead;

            try
            {
                // allTaxes is true only when TaxesToRefund is non-empty, its length equals the
                // ticket's tax count, and every requested code exists on the ticket. With ticket
                // taxes YQ, FR, QX, requesting all three gives true and requesting YQ, FR gives
                // false. A list of YQ, YQ, FR also gives true, because the lengths match and every
                // code is found.
                Command_CrypticVoluntaryRefundFunction voluntaryRefundFunction =
                   new Command_CrypticVoluntaryRefundFunction(this, toRefund, onlyTaxes: true,
                           allTaxes: toRefund.TaxesToRefund is { Length: > 0 } && toRefund.Ticket.Taxes?.Count == toRefund.TaxesToRefund.Length
                               && toRefund.TaxesToRefund.All(x => toRefund.Ticket.Taxes.Any(y => y.TaxCode == x.TaxCode))); //Full taxes refund

                var rs = await voluntaryRefundFunction.RefundTicketAsync(context, ct)
                    .ConfigureAwait(false);
                // On failure the command's ProblemDescription goes to toRefund.Error and Refunded
                // stays unset.
                if (!rs)
                {
                    toRefund.Error = voluntaryRefundFunction.ProblemDescription;
                    _logger.Error("VoluntaryRefund error: {ProblemDescription}", voluntaryRefundFunction.ProblemDescription);
                    return false;
                }

                // CurrentPNR is captured before AaaEmptyAsync so the reload uses the PNR that was
                // open during the refund.
                string pnrForLoad = CurrentPNR;

                if(!string.IsNullOrWhiteSpace(CurrentPNR))
                    await AaaEmptyAsync(context).ConfigureAwait(false);


                // Refunded is set as soon as the refund command succeeds, whether or not the
                // reload below runs.
                toRefund.Refunded = true;
                if (!pnrReload || string.IsNullOrWhiteSpace(pnrForLoad))
                {
                    return true;
                }

                // The reload's result is not checked, so the method returns true even if reading
                // the booking fails.
                await GetBookByPnrAsync(context, pnrForLoad, ct).ConfigureAwait(false);

                return true;
            }
            finally
            {
                // Runs on success, failure and exceptions, so the hint change never outlives this
                // call.
                context.BackendHints = oldHints;
            }
        }

        /// <summary>
        /// Reports that the voluntary refund has no dry-run guard of its own.
        /// </summary>
        protected override bool VoluntaryRefundTicketHasOwnDryRunProtection => false;


        /// <summary>
        /// Full voluntary refund with onlyTaxes false; unlike the tax-only variant, it reloads
        /// whenever a PNR is open and has no flag to skip that.
        /// </summary>
        protected override async Task<bool> OnVoluntaryRefundTicketAsync(BrivoLio.DataContext context,
                    EVDEFEN.Travel.Processor.Actions.TicketToRefund toRefund, CancellationToken ct)
        {
            var oldHints = context.BackendHints;
            context.BackendHints |= BackendHintEnum.NoCacheRead;

            try
            {
                Command_CrypticVoluntaryRefundFunction voluntaryRefundFunction =
                   new Command_CrypticVoluntaryRefundFunction(this, toRefund, onlyTaxes: false,
                           allTaxes: toRefund.TaxesToRefund is { Length: > 0 } && toRefund.Ticket.Taxes?.Count == toRefund.TaxesToRefund.Length
                               && toRefund.TaxesToRefund.All(x => toRefund.Ticket.Taxes.Any(y => y.TaxCode == x.TaxCode)) ); // Full taxes refund

                var rs = await voluntaryRefundFunction.RefundTicketAsync(context, ct).ConfigureAwait(false);
                if (!rs)
                {
                    toRefund.Error = voluntaryRefundFunction.ProblemDescription;
                    _logger.Error("VoluntaryRefund error: {ProblemDescription}", voluntaryRefundFunction.ProblemDescription);
                    return false;
                }

                toRefund.Refunded = true;

                // The PNR is read before AaaEmptyAsync so the same PNR can be reloaded afterwards.
                if (!string.IsNullOrWhiteSpace(CurrentPNR))
                {
                    string pnrForLoad = CurrentPNR;
                    await AaaEmptyAsync(context).ConfigureAwait(false);
                    await GetBookByPnrAsync(context, pnrForLoad, ct).ConfigureAwait(false);
                }

                return true;
            }
            finally
            {
                context.BackendHints = oldHints;
            }
        }

        /// <summary>
        /// Returns the element number and joined freetext of the first data element of segmentType,
        /// searching from strict to loose matches. The passes are: passenger tattoo plus exact
        /// segment references plus the infant rule; then passenger plus infant rule; then passenger
        /// only; then segment tattoos only (when given); then any element of that type. A later
        /// pass runs when the previous one found nothing or found a number listed in exclude.
        /// </summary>
        private (string number, string body) GetElementNumber(webservices.amadeus.PNR_Reply6 reply,
            string[] segmentTattoos, string paxTattoo, string paxType,
            string segmentType, string[] exclude = null)
        {
            // A null exclude becomes empty and a null reply falls back to LastReply.
            exclude = exclude ?? Array.Empty<string>();
            reply = reply ?? LastReply;

            var ftElement = reply?.dataElementsMaster.dataElementsIndiv?.FirstOrDefault(x =>
            {
                // A PT reference must match paxTattoo. With null segmentTattoos the element must
                // have no ST reference; otherwise every given tattoo must appear as an ST
                // reference, and extra ST references are allowed. For INF, one freetext must start
                // with "INF", ignoring case.
                if (x.elementManagementData.segmentName == segmentType &&
                    x.referenceForDataElement?.Any(r => r.qualifier == "PT" && r.number == paxTattoo) == true &&
                    ((segmentTattoos == null && x.referenceForDataElement?.Any(r => r.qualifier == "ST") == false) ||
                     segmentTattoos?.All(tattoo => x.referenceForDataElement?.Any(r =>
                         r.qualifier == "ST" && r.number == tattoo) == true) == true) &&
                    (paxType != "INF" || (x.otherDataFreetext?.Any(oth => oth.longFreetext.StartsWith("INF", StringComparison.OrdinalIgnoreCase)) ?? false)))
                    return true;
                return false;
            });

            if (ftElement == null || exclude.Any(x => x == ftElement.elementManagementData?.reference?.number))
            {
                ftElement = reply?.dataElementsMaster.dataElementsIndiv?.FirstOrDefault(x =>
                {
                    if (x.elementManagementData?.segmentName == segmentType &&
                        x.referenceForDataElement?.Any(r => r.qualifier == "PT" && r.number == paxTattoo) == true &&
                    (paxType != "INF" || (x.otherDataFreetext?.Any(oth => oth.longFreetext.StartsWith("INF", StringComparison.OrdinalIgnoreCase)) ?? false)))
                        return true;

                    return false;
                });
            }

            if (ftElement == null || exclude.Any(x => x == ftElement.elementManagementData?.reference?.number))
            {
                ftElement = reply?.dataElementsMaster.dataElementsIndiv?.FirstOrDefault(x =>
                {
                    if (x.elementManagementData?.segmentName == segmentType &&
                       x.referenceForDataElement?.Any(r => r.qualifier == "PT" && r.number == paxTattoo) == true)
                       return true;
                    return false;
                });
            }

            // This pass is skipped when segmentTattoos is null, so the search goes straight to the
            // type-only fallback.
            if ((ftElement == null || exclude.Any(x => x == ftElement.elementManagementData?.reference?.number)) && segmentTattoos != null)
            {
                ftElement = reply?.dataElementsMaster.dataElementsIndiv?.FirstOrDefault(x => x.elementManagementData?.segmentName == segmentType &&
                        segmentTattoos.All(tattoo => x.referenceForDataElement?.Any(r => r.qualifier == "ST" && r.number == tattoo) == true)
                    );
            }

            if (ftElement == null || exclude.Any(x => x == ftElement.elementManagementData?.reference?.number))
            {
                ftElement = reply?.dataElementsMaster.dataElementsIndiv?.FirstOrDefault(x => x.elementManagementData?.segmentName == segmentType);
            }

            var ftElementNumber = ftElement?.elementManagementData?.reference?.number;
            // Freetexts are joined with newlines, so "A" and "B" give "A\nB"; with no freetext the
            // body is null.
            return (ftElementNumber, ftElement?.otherDataFreetext?.Any() == true ? string.Join("\n", ftElement.otherDataFreetext.Select(x => x.longFreetext)) : null);
        }

        public override string FixCtceSsrText(string email)
        {
            return email.ReplaceAll("@", "//")
                .ReplaceAll("_", "..")
                .ReplaceAll("-", "./");
        }

        /// <summary>
        /// Delegates to a new Command_CrypticSegmentInfo bound to this session for the given
        /// segment number.
        /// </summary>
        public Task<AmadeusSegmentInfo> ReadSegmentAdditionalInfoAsync(BrivoLio.DataContext context, int segmentNumber,
            CancellationToken ct)
        {
            Command_CrypticSegmentInfo sgFunction = new Command_CrypticSegmentInfo(this);
            return sgFunction.ReadSegmentInfoAsync(context, segmentNumber, ct);
        }

        /// <summary>
        /// Re-enters FM commission elements by cancelling them and writing them back, keeping the
        /// cached booking reply in step with each change.
        /// </summary>
        protected override async Task<GdsSession.GdsFunctionResult> OnReEnterCommissionsAsync(
            DataContext context,
            GdsBooking book,
            GdsActionEndEnum actionEnd,
            CancellationToken ct)
        {
            // Without a cached reply the booking is re-read; a failed re-read result is returned
            // as is.
            var pnrReply = GetCachedBookResponse(context, book.PNR);
            if (pnrReply == null)
            {
                var reReadResult = await OnReReadAsync(context, book, ct).ConfigureAwait(false);
                if(!reReadResult.OK)
                    return reReadResult;

                pnrReply = GetCachedBookResponse(context, book.PNR);
            }

            // FM elements are kept only when their first freetext detail has type "11".
            var fmElements = pnrReply?.dataElementsMaster?.dataElementsIndiv?.Where(x => x.elementManagementData?.segmentName == "FM" &&
                                                                                         x.otherDataFreetext?.FirstOrDefault()?.freetextDetail?.type == "11")?.ToArray();
            // This is null only when the reply or its element list is missing; no matching
            // elements give an empty array, which continues.
            if (fmElements == null)
                return new GdsSession.GdsFunctionResult("No \"FM\" elements found.");

            var cancelFunc = new PNR_CancelFunction(this);

            // The returned reply is cached even when null, so a failed cancel also clears the
            // cached booking.
            pnrReply = await cancelFunc.CancelOtAsync(context,
                    fmElements
                        .Select(x => x.elementManagementData.reference.number)
                        .ToArray(), ct)
                .ConfigureAwait(false);
            SetCachedBookResponse(context, book.PNR, pnrReply);
            // After a failed cancel, IgnoreAndRereadAsync runs; its own failure takes priority,
            // otherwise the cancel error is returned.
            if (pnrReply == null)
            {
                var error = LastCommandError ?? "Cannot remove \"FM\" elements";
                var ignoreResult = await IgnoreAndRereadAsync(context, book, ct).ConfigureAwait(false);
                if(!ignoreResult.OK)
                    return ignoreResult;
                return new GdsSession.GdsFunctionResult(error);
            }

            // Items are parsed from the elements captured before cancellation, and elements that
            // fail to parse are dropped.
            var fmItems = fmElements.Select(ReplyProcessor.ParseCommissionElement)
                .Where(x => x != null);

            var writeCommissionFunc = new PNR_AddMultiElements_WriteCommission(this, fmItems, actionEnd);
            if (!await writeCommissionFunc.WriteCommissionAsync(context, ct).ConfigureAwait(false))
            {
                var error = LastCommandError ?? "Cannot add \"FM\" elements";
                // The cache is cleared before the ignore and re-read so no reply from the failed
                // write stays cached.
                SetCachedBookResponse(context, book.PNR, null);
                var ignoreResult = await IgnoreAndRereadAsync(context, book, ct).ConfigureAwait(false);
                if (!ignoreResult.OK)
                    return ignoreResult;
                return new GdsSession.GdsFunctionResult(error);
            }

            // The reply from the successful write becomes the cached booking, and the result
            // carries the caller's actionEnd.
            SetCachedBookResponse(context, book.PNR, writeCommissionFunc.LastAnswer);
            var result = new GdsSession.GdsFunctionResult(actionEnd, true);
            
            return result;
        }


        /// <summary>
        /// Fetches remark history starting from the booking date, merges it into the booking, then
        /// reapplies all remarks and accounting remarks. Nothing changes when no history comes
        /// back.
        /// </summary>
        public override async Task ApplyRemarkCreationDateAsync(DataContext context, GdsBooking book, CancellationToken ct)
        {
            var func = new PNR_DisplayHistoryFunction(this, book.PNR, book.BookDateUtc);
            var reply = await func.GetAllRemarksHistoryAsync(context, ct).ConfigureAwait(false);
            
            if (reply?.pnrHistory != null)
            {
                ParseAndMergeRemarks(context, book, reply);
                book.SetRemarks(book.AllRemarks, book.AccountingRemarks);
            }
        }


        /// <summary>
        /// Issues the voucher, reopens the booking, then checks that the matching car segment now
        /// has a voucher number. Each failing step returns its own error, and success ends with
        /// IgnoreAndSplit.
        /// </summary>
        public override async Task<GdsSession.GdsFunctionResult> IssueCarVoucherAsync(
            DataContext context,
            GdsBooking book,
            GdsCarSegment carSegment,
            CancellationToken ct)
        {
            var voucherFunc = new Command_CrypticIssueCarVoucher(this);
            if (!await voucherFunc.IssueAsync(context, carSegment.SegmentNumber, ct).ConfigureAwait(false))
            {
                return new GdsSession.GdsFunctionResult(LastCommandError);
            }
            if (!await ReOpenAsync(context, book, ct).ConfigureAwait(false))
            {
                return new GdsSession.GdsFunctionResult(LastCommandError);
            }
            
            // The segment is found again after reopening, matched with Same, because the passed
            // segment object has no fresh data.
            var seg = book.GetSegments(context).OfType<GdsCarSegment>().FirstOrDefault(x => x.Same(carSegment));
            if (seg == null)
            {
                return new GdsSession.GdsFunctionResult("No matching segment was detected for the requested car voucher issuance.");
            }
            if (string.IsNullOrWhiteSpace(seg.VoucherNumber))
            {
                return new GdsSession.GdsFunctionResult("No voucher number was detected after the issuance was confirmed.");
            }

            return new GdsSession.GdsFunctionResult(GdsActionEndEnum.IgnoreAndSplit, true);
        }
        
        
        /// <summary>
        /// A null reply causes the current PNR to be loaded, which throws when none is open. A
        /// reply that is not PNR_Reply6 also throws. The method returns true only when an element
        /// named OP exists; a missing element list gives false.
        /// </summary>
        public override async Task<bool> HasOpElementAsync(DataContext context, object bookReply, CancellationToken ct)
        {
            if (bookReply == null)
            {
                if(string.IsNullOrWhiteSpace(CurrentPNR))
                    throw new InvalidOperationException("No PNR to analyze.");

                bookReply = await GetBookingAsync(context, CurrentPNR, ct);
            }

            if (!(bookReply is webservices.amadeus.PNR_Reply6 reply))
                throw new InvalidOperationException("No PNR_Reply to analyze.");

            return reply.dataElementsMaster.dataElementsIndiv?
                .Any(indiv => indiv.elementManagementData.segmentName == "OP") == true;
        }
    }
}
