using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using Microsoft.Extensions.Logging;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using BrivoLio;
using EVDEFEN.FareRule;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using static EVDEFEN.Travel.Processor.GdsTicketRefundableCarrierRules;

namespace EVDEFEN.API.Controllers.v2._0
{
    /// <summary>
    /// Provides information about voids and refunds.
    /// </summary>
    [ApiVersion("2.0")]
    public class RefundsController : RefundControllerBase
    {
        private readonly ILogger<RefundsController> _logger;
        private readonly DataContext _dataContext;

        private static readonly char[] TicketNumberSeparators = new[] { ',', ' ', ';' };
        private static readonly char[] TicketNumberRemoveChars = new[] { ' ', '-', '\t' };
        private static readonly char[] PnrRemoveChars = new[] { ' ', '\t' };

        /// <summary>
        /// Creates a new instance of <see cref="RefundsController"/>
        /// </summary>
        /// <param name="logger">Implementation of <see cref="ILogger{T}"/> where T is replaced by <see cref="RefundsController"/> name.</param>
        /// <param name="dataContext">Data context for current request.</param>
        public RefundsController(ILogger<RefundsController> logger, DataContext dataContext)
        {
            _logger = logger;
            _dataContext = dataContext;
        }

        /// <summary>
        /// Checks the void rules and refund rules.
        /// </summary>
        /// <remarks>
        /// This fuction can handle both PNR and e-ticket numbers.
        /// But not the combination, either PNR or e-ticket number must be presented.
        /// </remarks>
        /// <param name="gds">Gds abreviation, can be used integer value. For example "Amadeus", or "Sabre", "1G", "1V".</param>
        /// <param name="ct">Thread cancellation token. Usually provided by ASP framework.</param>
        /// <param name="pnr">PNR to be checked. Use with <paramref name="ticketNumbers"/>=null.</param>
        /// <param name="ticketNumbers">Military number of ticket. Use with <paramref name="pnr"/>=null.
        /// Multiple tickets can be concatenated into one string and used here.
        /// Example: "ticketNumbers=1384121301866 1384121301869       1384121301874".
        /// Space, comma or dash character '-' can be used to separate tickets.
        /// Two letters code of airline and separating dash also allowed like 232-1234567890.</param>
        /// <param name="removeUnprocessed">Remove results with status 'unprocessed' if any of 'void' or 'refund' status are detected.</param>
        /// <param name="useTicketRule">The GDS Ticket rule should be read in addition to GRaveL Ticket Rule, by default true.</param>
        /// <param name="useFastCheck">The results from rules should be based on keywords only, no strict rule compliance checking performed. By default true.</param>
        /// <param name="forceGdsRead"></param>
        /// <param name="ignoreTicketStatus">Skip validation of ticket status and go directly to VOIDED determination.</param>
        /// <returns></returns>
        [Authorize]
        [HttpGet]
        public async Task<PossibleOperationsResultV2> CheckRulesAsync(GdsEnum gds, CancellationToken ct, string pnr = null, string ticketNumbers = null, bool removeUnprocessed = true, bool useTicketRule = true, bool useFastCheck = true, bool forceGdsRead = false, bool ignoreTicketStatus = false)
        {
            _logger.LogDebug("CheckRules for Gds:{Gds} PNR:{Pnr} Tickets:{Tickets}", gds, pnr, ticketNumbers);

            if (gds == GdsEnum.Auto || gds == GdsEnum.Unknown)
                throw new ArgumentException("GDS should be specified.", nameof(gds));

            if (!string.IsNullOrWhiteSpace(pnr))
                pnr = pnr.RemoveCharacters(PnrRemoveChars);
            // Tickets are split on comma, space or semicolon, and dashes and tabs are then
            // stripped, so "232-1234567890" becomes one number; a null string gives an empty
            // array.
            var tickets = (ticketNumbers ?? "").Split(TicketNumberSeparators, StringSplitOptions.RemoveEmptyEntries)
                .Select(x => x.RemoveCharacters(TicketNumberRemoveChars)).ToArray();

            // Tests the raw ticketNumbers string, so input made only of separators such as ",;"
            // passes here yet yields no tickets.
            if (string.IsNullOrWhiteSpace(pnr) && string.IsNullOrWhiteSpace(ticketNumbers))
                throw new ApplicationException("You must specify at least PNR or ticket number.");

            _dataContext.PushBusinessContext("Handling /refunds/checkrules v.2.0 call.");
            // Restricts all later data access in this request to the chosen GDS.
            _dataContext.SetGdsRestriction(gds, null, true, true);
            if (forceGdsRead)
                _dataContext.CacheUse |= CacheUseHint.UseFreshData;

            GdsBooking booking = null;

            if (!string.IsNullOrWhiteSpace(pnr))
            {
                // Has the booking lookup record its sync state, which the check below reads.
                _dataContext.BackendHints |= BackendHintEnum.WillCheckSyncState;

                var cacheAccessTime = DateTime.UtcNow;

                booking = await GdsBooking.GetBookingAsync(_dataContext, gds, pnr, null, false, ct);
                // Booking lookup fails when nothing comes back, or when the booking has no
                // successful sync from 2021 on, was synced after this call began, and its state is
                // neither Expired nor DataRetrieved.
                if (booking == null || booking.LastSuccessSyncTime.Year < 2021 && booking.LastSyncTime > cacheAccessTime && booking.SyncState != SyncStateEnum.Finalized && booking.SyncState != SyncStateEnum.Synchronized)
                    throw new ApplicationException($"Cannot get reservation for {pnr}@{gds}: {booking?.LastSyncError}");
            }

            var tkts = await PrepareGdsTicketsAsync(_dataContext, gds, booking, tickets, ct);

            var tktList = new List<TicketPossibleOperationsV2>();
            var bookCollection = new Dictionary<string, GdsBooking>();
            if (booking != null)
                bookCollection.Add(booking.PNR, booking);

            foreach (var tkt in tkts)
            {
                var tktPosOper = await CalculateTicketPossibleOperationAsync(gds, bookCollection, tkt, useTicketRule, useFastCheck, ct, ignoreTicketStatus);
                tktList.Add(tktPosOper);
            }

            // Debug data is stripped from ticket rules before they go into the response.
            tktList.ForEach(x => x.TicketRule?.RemoveDebugData());

            // Unprocessed entries are dropped only when the result holds both processed and
            // unprocessed ones; a list of only unprocessed tickets is returned as it is.
            if (removeUnprocessed && tktList.Any(x => x.Processed) && tktList.Any(x => !x.Processed))
                tktList.RemoveAll(x => !x.Processed);

            // Merging runs after the filter, so removed entries are never merged into kept ones.
            DistinctPossibleOperations(tktList);

            var opts = new PossibleOperationsResultV2(pnr, tktList.ToArray());

            // Only reached on success; an exception thrown earlier leaves the business context
            // pushed.
            _dataContext.PopBusinessContext();

            return opts;
        }

        private static void DistinctPossibleOperations(IList<TicketPossibleOperationsV2> possibleOperations)
        {
            // Walks backwards so that RemoveAt does not shift entries still to be visited; each
            // later entry whose outcome matches an earlier one gives its tickets to that earlier
            // entry and is dropped.
            for (int i = possibleOperations.Count - 1; i >= 1; i--)
            {
                var op = possibleOperations[i];
                var existingOperation = possibleOperations.Take(i).FirstOrDefault(x => op.SameExcludeTickets(x));
                if (existingOperation is null)
                    continue;
                existingOperation.AddTicketInfo(op.Tickets);
                possibleOperations.RemoveAt(i);
            }
        }

        private async Task<VoidConditions> GetVoidPeriodConditionResultAsync(GdsEnum gds, GdsTicket tkt, CancellationToken ct)
        {
            VoidConditions voidResult = null;
            var issueLocal = await tkt.GetLocalIssuedDateAsync(_dataContext, ct);
            // Void conditions are only read when a local issue date can be found; otherwise the
            // result stays null and later checks treat it as not voidable.
            if (issueLocal != null)
                voidResult = await tkt.GetVoidConditionsAsync(_dataContext, ct);

            // A ticket issued in exchange for another keeps a void indicator, yet it is reported
            // as not voidable.
            if (!string.IsNullOrWhiteSpace(tkt.InExchangeOfTicketNo) && voidResult is not null)
            {
                // In this exceprional case new ticket has void indicator in ZENBEVIA, but should be void period expire
                voidResult.VoidPossible = false;
            }
            else if (tkt.Coupons?.Any(c => !c.IsArunk && !c.IsVoidableStatus) == true && voidResult is not null)
            {
                voidResult.VoidPossible = false;
            }

            return voidResult;
        }

        private async Task<TicketPossibleOperationsV2> CalculateTicketPossibleOperationAsync(GdsEnum gds, Dictionary<string, GdsBooking> bookCollection, GdsTicket tkt, bool useTicketRule, bool useFastCheck, CancellationToken ct, bool ignoreTicketStatus = false)
        {
            // A ticket counts as voidable only when its data was retrieved and at least one
            // non-ARUNK coupon has a voidable status; a null or empty coupon list gives false.
            var hasVoidableCoupons = tkt.SyncState == SyncStateEnum.Synchronized && (tkt.Coupons?.Count > 0 && tkt.Coupons.Any(c => !c.IsArunk && c.IsVoidableStatus));
            // Without voidable coupons, and unless ticket status is ignored, the ticket is
            // reported at once as unprocessed with no void or refund data, so no rule lookups are
            // made.
            if (!hasVoidableCoupons && !ignoreTicketStatus)
                return new TicketPossibleOperationsV2(new[]{ new TicketInfoV2(tkt.TicketNo, tkt.CarrierCode, tkt.IssuedDate, tkt.Coupons?.Select(x => x.GeneralizedStatus).ToArray(), tkt.LastSuccessSyncTime, tkt.Total, tkt.BaseFare, tkt.EquivFare, tkt.TaxTotal) },
                    false, false, null, false);

            var voidPeriodCondition = await GetVoidPeriodConditionResultAsync(gds, tkt, ct);

            // With fast check on, an open void period is taken as enough, and the carrier refund
            // rules are not read at all.
            var isRefundableResult = useFastCheck && voidPeriodCondition?.VoidPossible == true ? null : await EVDEFEN.Travel.Processor.GdsTicketRefundableCarrierRules.IsRefundableAsync(tkt, _dataContext, gds, ct).ConfigureAwait(false);
            
            // Under fast check, void counts as possible when the void period is open or a carrier
            // refund rule was matched; without fast check it stays false, so the ticket rule is
            // always read when useTicketRule is set.
            var voidPossible = (useFastCheck && voidPeriodCondition?.VoidPossible == true) || (useFastCheck && isRefundableResult?.Rule is not null);

            EVDEFEN.Travel.DataFabric.GdsBooking booking = null;
            if (useTicketRule && !voidPossible)
            {
                // The booking fetched for the PNR request is reused; tickets from other PNRs fall
                // through to a separate lookup.
                bookCollection.TryGetValue(tkt.PNR ?? "", out booking);
                if (booking is null)
                    booking = (await EVDEFEN.Travel.DataFabric.GdsBooking.GetBookingAsync(_dataContext, gds, tkt.PNR, null, false, ct));
            }

            FareRule.TicketRule rule = booking is null ? null : await EVDEFEN.FareRule.TicketRule.GetTicketRuleAsync(_dataContext, gds, booking, tkt, ct).ConfigureAwait(false);

            var zenbeviaText = isRefundableResult?.Rule?.ZenbeviaTemplate is not null ? await BrivoLio.TextTemplates.TemplateExtender.FillTemplateStringAsync(isRefundableResult.Rule.ZenbeviaTemplate, _dataContext, new object[] { _dataContext, booking, tkt }, ct).ConfigureAwait(false) : null;
            var remarkText = isRefundableResult?.Rule?.RemarkTemplate is not null ? await BrivoLio.TextTemplates.TemplateExtender.FillTemplateStringAsync(isRefundableResult.Rule.RemarkTemplate, _dataContext, new object[] { _dataContext, booking, tkt }, ct).ConfigureAwait(false) : null;
            
            // As in the early return, a null coupon list gives null coupon statuses, so a ticket
            // that reaches this point with ignoreTicketStatus set needs no coupon list.
            var opos = new TicketPossibleOperationsV2(new[] { new TicketInfoV2(tkt.TicketNo, tkt.CarrierCode, tkt.IssuedDate, tkt.Coupons?.Select(x => x.GeneralizedStatus).ToArray(), tkt.LastSuccessSyncTime, tkt.Total, tkt.BaseFare, tkt.EquivFare, tkt.TaxTotal) },
                hasVoidableCoupons, voidPeriodCondition?.VoidPossible == true, voidPeriodCondition?.VoidEndUtc, isRefundableResult?.Result.IsFound, isRefundableResult?.Rule?.Name, isRefundableResult?.Rule?.Reason, isRefundableResult?.Rule?.Indicator, isRefundableResult?.Result.WaiverCode, isRefundableResult?.Result.Endorsement, isRefundableResult?.Result.FreeText, zenbeviaText, remarkText, isRefundableResult?.Rule?.NotRealRefund, rule);
            return opos;
        }
    }
}
