/*
 * Exposes two authorized GET actions that report, for each ticket of a reservation or an explicit
 * ticket list on one GDS, whether it can be voided or refunded and which refund rule matched. Each
 * action validates and normalizes the input, then loads the booking from the shared DataContext
 * and checks it. It gathers tickets through the base class, infers the PNR when only tickets were
 * given, and builds one TicketPossibleOperations per ticket. It then drops unprocessed entries
 * when processed ones exist and merges entries with the same outcome. The void check, carrier
 * refund rules and ticket fare rules are chained per ticket, with the fast-check option cutting
 * off the costlier steps.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using BrivoLio;
using EVDEFEN.FareRule;
using BelbeRix;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor;

namespace EVDEFEN.API.Controllers.v1._1
{
    /// <summary>
    /// Requested refunds (Issue # 1179-2368)
    /// <remarks>
    /// New controller must be backward compatible, so old v1 also serves new routes for now.
    /// After old controller being outdated, we can simply remove this version. 
    /// </remarks>
    /// </summary>
    [ApiVersion("1.1")]
    public class RefundsController : RefundControllerBase
    {
        /// <summary>
        /// Injected per controller instance; only used for the debug trace at the start of each
        /// action.
        /// </summary>
        private readonly Microsoft.Extensions.Logging.ILogger<RefundsController> _logger;
        /// <summary>
        /// Request-scoped context shared by every GDS, cache and rule call below; flags set on it
        /// in one step stay in force for all later steps of the same request.
        /// </summary>
        private readonly DataContext _dataContext;
        /// <summary>
        /// Ticket numbers in the query may be separated by comma, space or semicolon in any mix.
        /// </summary>
        private static readonly char[] TicketNumberSeparators = new[] { ',', ' ', ';' };
        /// <summary>
        /// Characters stripped from each piece after splitting, so spaced or hyphenated ticket
        /// numbers are matched as plain digits.
        /// </summary>
        private static readonly char[] TicketNumberRemoveChars = new[] { ' ', '-' };
        private static readonly char[] PnrRemoveChars = new[] { ' ', '\t' };

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="logger">Logger</param>
        /// <param name="dataContext">DataContext</param>
        public RefundsController(Microsoft.Extensions.Logging.ILogger<RefundsController> logger, DataContext dataContext)
        {
            this._logger = logger;
            this._dataContext = dataContext;
        }

        /// <summary>
        /// Get tickets' refundable status from GDS, 
        /// first GDS sent/Gds sent successfully is used to construct booking and tickets
        /// </summary>
        /// <param name="gds">Destination GDS</param>
        /// <param name="ct">Service Cancelation token (client CT not supported)</param>
        /// <param name="pnr">optional pnr, ticketNumbers must contain tickets of this PNR</param>        
        /// <param name="ticketNumbers">optional tickets, valid pnr is necessary to re-construct booking from GDS</param>        
        /// <param name="removeUnprocessed">remove unprocessed tickets from results. true by default.</param>        
        /// <param name="useTicketRule">Set true to incquire ticket rules. True by default. It adds delay to result</param>        
        /// <param name="useFastCheck">true to Use CheckRule only (?). true by default</param>        
        /// <param name="forceGdsRead">boolean param to force reading records from GDS (default false).</param>        
        /// <returns>PossibleOperationsResult</returns>        
        [Authorize]
        [HttpGet]
        public async Task<PossibleOperationsResult> CheckRulesAsync(
            GdsEnum gds,
            System.Threading.CancellationToken ct,
            string? pnr = null,
            string? ticketNumbers = null,
            bool removeUnprocessed = true,
            bool useTicketRule = true,
            bool useFastCheck = true,
            bool forceGdsRead = false)

        {
            // Logged before validation, so rejected requests are still traced with their raw
            // inputs.
            this._logger.LogDebug("CheckRules for Gds:{Gds} PNR:{Pnr} Tickets:{Tickets}", gds, pnr, ticketNumbers);

            // None and Unknown carry no backend to query, so the call is refused before any
            // context state is changed.
            if (gds == GdsEnum.None || gds == GdsEnum.Unknown)
                throw new ArgumentException("GDS should be specified.", nameof(gds));

            // The PNR is trimmed of spaces and tabs first, so the emptiness check below sees the
            // cleaned value.
            if (!string.IsNullOrWhiteSpace(pnr))
                pnr = pnr.RemoveCharacters(PnrRemoveChars);

            // At least one key is needed: the PNR loads the booking, and ticket numbers alone can
            // still yield a PNR later.
            if (string.IsNullOrWhiteSpace(pnr) && string.IsNullOrWhiteSpace(ticketNumbers))
                throw new ApplicationException("You must specify at least PNR or ticket number.");

            // Split drops empty pieces, so "1111, 2222;" gives two entries rather than four; a
            // null ticketNumbers yields an empty array instead of null.
            var ticketnumbers = ticketNumbers?.Split(TicketNumberSeparators, StringSplitOptions.RemoveEmptyEntries)
                ?.Select(x => x.RemoveCharacters(TicketNumberRemoveChars)).ToArray() ?? Array.Empty<string>();

            // The context label is pushed here and popped just before returning.
            this._dataContext.PushBusinessContext("Handling /refunds/checkrules v.1.1 call.");
            this._dataContext.SetGdsRestriction(gds, null);
            // The flags are OR-ed in, so cache hints already on the context are kept and only
            // fresh-read behavior is added.
            if (forceGdsRead)
                this._dataContext.CacheUse |= CacheUseHint.IgnoreCacheRead | CacheUseHint.UseFreshData;

            GdsBooking? book = null;
            if (!string.IsNullOrWhiteSpace(pnr))
            {
                // Set before the booking read, and it stays on the context for the ticket and rule
                // lookups that follow.
                this._dataContext.BackendHints |= BackendHintEnum.IgnoreGdsCache;
                // Captured before the read so LastSyncTime can be compared with the moment the
                // request started.
                var now = DateTime.UtcNow;
                book = await GdsBooking.GetBookingAsync(this._dataContext, gds, pnr, null, false, ct);
                // Because && binds tighter than ||, the call fails if the booking is null, or if
                // all four hold together: a last successful sync year before the cutoff, a last
                // sync time after the request start, and a state that is neither Inconsistent nor
                // Synchronized. A booking in Synchronized state always passes.
                if
                (
                    book is null
                    || book.LastSuccessSyncTime.Year < 2021
                        && book.LastSyncTime > now
                        && book.SyncState != SyncStateEnum.Inconsistent
                        && book.SyncState != SyncStateEnum.Synchronized
                )
                    throw new ApplicationException($"Cannot get reservation for {pnr}@{gds}: {book?.LastSyncError}");
            }

            // With a null book the base class works from the ticket numbers alone; with a book it
            // can use the reservation's tickets.
            var gdsTickets = await PrepareGdsTicketsAsync(this._dataContext, gds, book, ticketnumbers, ct);

            // Tickets-only call: the PNR is inferred only when every returned ticket shares one
            // PNR.
            if (string.IsNullOrWhiteSpace(pnr))
            {
                var pnrs = gdsTickets.Select(x => x.PNR).Distinct().ToArray();

                // With zero or several distinct PNRs, pnr and book stay empty, so ticket rules are
                // skipped later because they need a booking.
                if (pnrs.Length == 1)
                {
                    pnr = pnrs[0];
                    // This second read is not checked for sync state and may return null.
                    book = await GdsBooking.GetBookingAsync(this._dataContext, gds, pnr, null, false, ct);
                }
            }

            var possibleOperations = new List<TicketPossibleOperations>();
            // Tickets are evaluated one after another, each awaited before the next starts.
            foreach (var tkt in gdsTickets)
            {
                var possOp = await this.CalculateTicketPossibleOperationAsync(gds, book, tkt, useTicketRule, useFastCheck, ct);
                possibleOperations.Add(possOp);
            }

            // Unprocessed entries are removed only when the list mixes both kinds; if every ticket
            // is unprocessed, they are all kept so the caller still sees the tickets.
            if (removeUnprocessed && possibleOperations.Any(x => x.Processed) && possibleOperations.Any(x => !x.Processed))
                possibleOperations.RemoveAll(x => !x.Processed);

            //remove large debug object (force logs with one Stack overflow error)
            foreach (var item in possibleOperations)
                item.TicketRule?.RemoveDebugData();

            //merge two operations with same outcome. 
            //voidPossible/refund impossible should have option to do unvoid/unair.
            //See Ticket 2368	Impossible ticket void/refund sholud have unvoid option
            DistinctPossibleOperations(possibleOperations);

            // pnr may still be null or whitespace here when it could not be inferred.
            var result = new PossibleOperationsResult(pnr, possibleOperations.ToArray());

            // Pops the label pushed at the start of this action.
            this._dataContext.PopBusinessContext();
            return result;
        }

        /// <summary>
        /// Same as CheckRules, but tickets are processed regardless of their voidable status
        /// and fast check is off by default
        /// </summary>
        [Authorize]
        [HttpGet]
        public async Task<PossibleOperationsResult> TestCheckRulesAsync(
            GdsEnum gds,
            System.Threading.CancellationToken ct,
            string? pnr = null,
            string? ticketNumbers = null,
            bool removeUnprocessed = true,
            bool useTicketRule = true,
            bool useFastCheck = false,
            bool forceGdsRead = false)

        {
            // Mirrors CheckRulesAsync step by step; fast check defaults to off, and each ticket is
            // evaluated with ignoreNonVoidableState set.
            this._logger.LogDebug("CheckRules for Gds:{Gds} PNR:{Pnr} Tickets:{Tickets}", gds, pnr, ticketNumbers);

            // Same GDS guard as the main action.
            if (gds == GdsEnum.None || gds == GdsEnum.Unknown)
                throw new ArgumentException("GDS should be specified.", nameof(gds));

            // Same PNR cleanup, done before the emptiness check.
            if (!string.IsNullOrWhiteSpace(pnr))
                pnr = pnr.RemoveCharacters(PnrRemoveChars);


            // Same requirement for at least one search key.
            if (string.IsNullOrWhiteSpace(pnr) && string.IsNullOrWhiteSpace(ticketNumbers))
                throw new ApplicationException("You must specify at least PNR or ticket number.");

            // Same ticket number splitting and cleanup.
            var ticketnumbers = ticketNumbers?.Split(TicketNumberSeparators, StringSplitOptions.RemoveEmptyEntries)
                ?.Select(x => x.RemoveCharacters(TicketNumberRemoveChars)).ToArray() ?? Array.Empty<string>();


            // Unlike CheckRulesAsync, no business context label is pushed, so none is popped
            // before returning.
            this._dataContext.SetGdsRestriction(gds, null);

            // Same optional fresh-read flags.
            if (forceGdsRead)
                this._dataContext.CacheUse |= CacheUseHint.IgnoreCacheRead | CacheUseHint.UseFreshData;

            // Same booking load and sync-state guard as the main action.
            GdsBooking? book = null;
            if (!string.IsNullOrWhiteSpace(pnr))
            {
                this._dataContext.BackendHints |= BackendHintEnum.IgnoreGdsCache;
                var now = DateTime.UtcNow;
                book = await GdsBooking.GetBookingAsync(this._dataContext, gds, pnr, null, false, ct);
                if (book is null || book.LastSuccessSyncTime.Year < 2021 && book.LastSyncTime > now && book.SyncState != SyncStateEnum.Inconsistent && book.SyncState != SyncStateEnum.Synchronized)
                    throw new ApplicationException($"Cannot get reservation for {pnr}@{gds}: {book?.LastSyncError}");
            }

            //===with ignoreNonVoidableState = true===
            var gdsTickets = await PrepareGdsTicketsAsync(this._dataContext, gds, book, ticketnumbers, ct);

            // Same PNR inference, used only when a single distinct PNR is found.
            if (string.IsNullOrWhiteSpace(pnr))
            {
                var pnrs = gdsTickets.Select(x => x.PNR).Distinct().ToArray();

                if (pnrs.Length == 1)
                {
                    pnr = pnrs[0];
                    book = await GdsBooking.GetBookingAsync(this._dataContext, gds, pnr, null, false, ct);
                }
            }

            // Each ticket skips the synchronized and voidable-coupon gate, so every ticket reaches
            // the void and refund checks.
            var possibleOperations = new List<TicketPossibleOperations>();
            foreach (var tkt in gdsTickets)
            {
                var possOp = await this.CalculateTicketPossibleOperationAsync(gds, book, tkt, useTicketRule, useFastCheck, ct, ignoreNonVoidableState: true);
                possibleOperations.Add(possOp);
            }

            // Same rule: unprocessed entries are dropped only from a mixed list.
            if (removeUnprocessed && possibleOperations.Any(x => x.Processed) && possibleOperations.Any(x => !x.Processed))
                possibleOperations.RemoveAll(x => !x.Processed);

            //merge two operations with same outcome. 
            //voidPossible/refund impossible should have option to do unvoid/unair.
            //See Ticket 2368	Impossible ticket void/refund sholud have unvoid option
            DistinctPossibleOperations(possibleOperations);

            // Debug data on ticket rules is left in place in this variant.
            var result = new PossibleOperationsResult(pnr, possibleOperations.ToArray());

            return result;
        }


        /// <summary>
        /// Merges later entries into the first earlier entry with the same outcome, comparing with
        /// SameExcludeTickets. Walking backwards keeps the indexes of unvisited items valid after
        /// RemoveAt. For example, [A, B, A2] where A2 matches A: at i=2, A takes A2's tickets and
        /// A2 is removed; at i=1, B has no match. Empty and single-item lists are left unchanged.
        /// </summary>
        private static void DistinctPossibleOperations(List<TicketPossibleOperations> possibleOperations)
        {
            for (int i = possibleOperations.Count - 1; i >= 1; i--)
            {
                var op = possibleOperations[i];
                // Take(i) limits the search to entries before i, so the earliest match keeps its
                // position and receives the tickets.
                var first = possibleOperations.Take(i).FirstOrDefault(x => op.SameExcludeTickets(x));
                if (first != null)
                {
                    first.AddTicketInfo(op.Tickets);
                    possibleOperations.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Returns null when the ticket has no local issue date, and callers treat null as no void
        /// possible. Otherwise it returns the ticket's void conditions, overriding VoidPossible in
        /// two cases.
        /// </summary>
        private async Task<VoidConditions?> GetVoidPeriodConditionResultAsync(GdsEnum gds, GdsTicket tkt, System.Threading.CancellationToken ct)
        {
            VoidConditions? voidResult = null;
            var issueLocal = await tkt.GetLocalIssuedDateAsync(this._dataContext, ct);
            if (issueLocal != null)
            {
                voidResult = await tkt.GetVoidConditionsAsync(this._dataContext, ct);
            }

            // A ticket issued in exchange for another is never reported as voidable, even inside
            // the void window.
            if (!string.IsNullOrWhiteSpace(tkt.InExchangeOfTicketNo) && voidResult != null)
            {
                voidResult.VoidPossible = false;
            }
            else if (tkt.Coupons?.Any(c => !c.IsArunk && !c.IsVoidableStatus) == true && voidResult != null)
            {
                voidResult.VoidPossible = false;
            }

            return voidResult;
        }

        /// <summary>
        /// Checks ticket refundability/voidability
        /// </summary>
        /// <param name="gds">GDS to be used. Mandatory</param>
        /// <param name="book">GdsBooking. Can be null if it doesn't exist in the system</param>
        /// <param name="tkt">GdsTicket. Mandatory</param>
        /// <param name="ignoreNonVoidableState">Ignore check for tickets with non-voidable status. Default is false</param>
        /// <param name="ct">CancellationToken. Mandatory</param>
        /// <returns>Ticket's refundability/voidability</returns>
        private async Task<TicketPossibleOperations> CalculateTicketPossibleOperationAsync(
            GdsEnum gds,
            GdsBooking? book,
            GdsTicket tkt,
            bool useTicketRule,
            bool useFastCheck,
            System.Threading.CancellationToken ct,
            bool ignoreNonVoidableState = false)
        {
            // Starts true so the gate below is skipped entirely when ignoreNonVoidableState is
            // set.
            bool isNonVoidable = true;
            if (!ignoreNonVoidableState)
            {
                // True only for a synchronized ticket with at least one non-ARUNK coupon in
                // voidable status; null Coupons makes the lifted comparison false.
                isNonVoidable = tkt.SyncState == SyncStateEnum.Synchronized
                    && ((tkt.Coupons?.Count > 0) && tkt.Coupons.Any(c => !c.IsArunk && c.IsVoidableStatus));
            }

            if (isNonVoidable == false)
            {
                // Tickets failing the gate are returned without querying void or refund rules,
                // marked unprocessed so the caller can filter them.
                return new TicketPossibleOperations(
                    new[] {
                        new TicketInfo(
                            tkt.TicketNo,
                            tkt.CarrierCode,
                            tkt.IssuedDate,
                            tkt.Coupons?.Select(x => x.GeneralizedStatus).ToArray(),
                            tkt.LastSuccessSyncTime
                        )
                    },
                    processed: false,
                    voidPossible: false,
                    null,
                    refundRuleUsed: false,
                    refundRuleReason: null,
                    refundRuleIndicator: null,
                    refundRuleName: null,
                    ticketRule: null
                );
            }

            var voidConditions = await GetVoidPeriodConditionResultAsync(gds, tkt, ct);
            // With fast check, a ticket that can be voided needs no refund lookup:
            // useFastCheck=true and VoidPossible=true gives true, and a null voidConditions gives
            // false.
            var useFastCheckFlag = useFastCheck ? (voidConditions?.VoidPossible ?? false) : false;

            // Carrier refund rules run only when fast check did not already settle the ticket.
            var refundResult = useFastCheckFlag ? null :
                await GdsTicketRefundableCarrierRules.IsRefundableAsync(tkt, this._dataContext, gds, ct).ConfigureAwait(continueOnCapturedContext: false);

            // A matched carrier rule also ends a fast check, so the slower ticket-rule lookup
            // below is skipped.
            if (!useFastCheckFlag)
                useFastCheckFlag = useFastCheck && refundResult?.Rule != null;

            string? refundRuleReason = refundResult?.Rule?.Reason;
            string? refundRuleIndicator = refundResult?.Rule?.Indicator;

            // Ticket rules need a booking, the useTicketRule option and no fast-check shortcut;
            // any one missing gives null.
            TicketRule? ticketRule = book != null && useTicketRule && !useFastCheckFlag
                    ? await TicketRule.GetTicketRuleAsync(this._dataContext, gds, book, tkt, ct).ConfigureAwait(continueOnCapturedContext: false)
                    : null;

            // The refund-found value stays null when carrier rules were skipped, which is
            // different from a lookup that found nothing.
            var possOp = new TicketPossibleOperations(
                new[] {
                    new TicketInfo(
                        tkt.TicketNo,
                        tkt.CarrierCode,
                        tkt.IssuedDate,
                        tkt.Coupons?.Select(x => x.GeneralizedStatus).ToArray(),
                        tkt.LastSuccessSyncTime
                    )
                },
                processed: true,
                voidPossible: voidConditions?.VoidPossible ?? false,
                voidConditions?.VoidEndUtc,
                refundResult?.Result.IsFound,
                refundRuleReason,
                refundRuleIndicator,
                refundRuleName: refundResult?.Rule?.Name,
                ticketRule: ticketRule
            );

            return possOp;
        }
    }
}
