/*
 * Answers an authorized GET that reports, for each ticket of a booking or a ticket list on one
 * GDS, whether void or refund is possible and under which rule. It checks the inputs and loads the
 * booking when a PNR is given. It then resolves tickets through the inherited
 * PrepareGdsTicketsAsync and infers the PNR when every ticket shares one. Each ticket is then
 * evaluated through void conditions, carrier refund rules and optionally a ticket rule. Finally it
 * drops unprocessed entries and merges matching ones, popping the pushed business context just
 * before returning.
 */
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Mvc;
using BrivoLio;
using EVDEFEN.FareRule;
using EVDEFEN.Travel.DataFabric;
using EVDEFEN.Travel.Processor;

namespace EVDEFEN.API.Controllers;

[ApiController]
[Route("[controller]/[action]")]
[ApiVersion("1.0")]
[Authorize(AuthenticationSchemes = "API Key")]
public class RefundsController : RefundControllerBase
{
	private readonly ILogger<RefundsController> _logger;
	private readonly DataContext _dataContext;

	public RefundsController(ILogger<RefundsController> logger, DataContext dataContext)
	{
		_logger = logger;
		_dataContext = dataContext;
	}

	[Authorize]
	[HttpGet]
	[MapToApiVersion("1.0")]
	public async Task<PossibleOperationsResult> CheckRulesAsync(GdsEnum gds, CancellationToken ct, string pnr = null, string ticketNumbers = null, bool removeUnprocessed = true, bool useTicketRule = true, bool useFastCheck = true, bool forceGdsRead = false)
	{
		_logger.LogDebug("CheckRules for Gds:{Gds} PNR:{Pnr} Tickets:{Tickets}", gds, pnr, ticketNumbers);

		// Both Unknown and None count as unspecified, so a caller must name a concrete GDS.
		if (gds is GdsEnum.Unknown or GdsEnum.None) throw new ArgumentException("GDS should be specified.", nameof(gds));
		if (String.IsNullOrWhiteSpace(pnr) && String.IsNullOrWhiteSpace(ticketNumbers)) throw new ApplicationException("You must specify at least PNR or ticket number.");
		// Commas, spaces and semicolons all separate numbers, and empty pieces are dropped, so
		// "111, 222;333" gives three entries; a null list gives an empty array.
		var tktNumbers = ticketNumbers?.Split(new[] { ',', ' ', ';' }, StringSplitOptions.RemoveEmptyEntries) ?? Array.Empty<string>();

		_dataContext.PushBusinessContext("Handling /refunds/checkrules v.1.0 call.");

		_dataContext.SetGdsRestriction(gds, null);
		// The flag is OR-ed into the existing hint, so other cache hints stay set.
		if (forceGdsRead) _dataContext.CacheUse |= CacheUseHint.ReloadCaches;

		GdsBooking book = null;
		if (!String.IsNullOrWhiteSpace(pnr))
		{
			_dataContext.BackendHints |= BackendHintEnum.MinimizeAccess;
			var now = DateTime.UtcNow;
			book = await GdsBooking.GetBookingAsync(_dataContext, gds, pnr, null, false, ct);
			// The booking is rejected when missing, or when its last successful sync is before
			// 2021 and its last sync time is later than this request and it is neither
			// synchronizing nor queued; the error carries the last sync error, if any.
			if (book == null || (book.LastSuccessSyncTime.Year < 2021 && book.LastSyncTime > now && book.SyncState is not SyncStateEnum.OnSynchronization and not SyncStateEnum.Queued))
				throw new ApplicationException($"Cannot get reservation for {pnr}@{gds}: {book?.LastSyncError}");

		}

		var tickets = await PrepareGdsTicketsAsync(_dataContext, gds, book, tktNumbers, ct);

		if (String.IsNullOrWhiteSpace(pnr))
		{
			// A PNR is inferred only when the tickets yield exactly one distinct PNR; otherwise
			// pnr stays empty and book stays null, which later skips ticket rules.
			var pnrs = tickets.Select(x => x.PNR).Distinct().ToArray();
			if (pnrs.Length == 1)
			{
				pnr = pnrs[0];
				book = await GdsBooking.GetBookingAsync(_dataContext, gds, pnr, null, false, ct);
			}
		}

		var possibleOperations = new List<TicketPossibleOperations>();
		foreach (var tkt in tickets)
		{
			var possibleOperation = await CalculateTicketPossibleOperationAsync(gds, book, tkt, useTicketRule, useFastCheck, ct);
			possibleOperations.Add(possibleOperation);
		}

		// Unprocessed entries are removed only when the list mixes both kinds, so a list of only
		// unprocessed entries is returned whole rather than emptied.
		if (removeUnprocessed && possibleOperations.Any(x => x.Processed) && possibleOperations.Any(x => !x.Processed)) possibleOperations.RemoveAll(x => !x.Processed);
		foreach (var operation in possibleOperations)
		{
			operation.TicketRule?.RemoveDebugData();
		}

		DistinctPossibleOperations(possibleOperations);

		var result = new PossibleOperationsResult(pnr, possibleOperations.ToArray());

		_dataContext.PopBusinessContext();

		return result;
	}

	/// <summary>
	/// Walks backwards and folds each entry into the first earlier one that matches apart from its
	/// tickets; for [A, B, A2] with A2 matching A, A2's tickets join A and A2 is removed, leaving
	/// [A, B]. Going backwards keeps earlier indices valid after RemoveAt.
	/// </summary>
	private static void DistinctPossibleOperations(List<TicketPossibleOperations> possibleOperations)
	{
		for (int c = possibleOperations.Count - 1; c >= 1; c--)
		{
			var op = possibleOperations[c];
			var i = possibleOperations.Take(c).FirstOrDefault(x => op.SameExcludeTickets(x));
			if (i != null)
			{
				i.AddTicketInfo(op.Tickets);
				possibleOperations.RemoveAt(c);
			}
		}
	}

	private async Task<VoidConditions> GetVoidPeriodConditionResultAsync(GdsEnum gds, GdsTicket tkt, CancellationToken ct)
	{
		VoidConditions voidResult = null;

		// Void conditions are fetched only when a local issue date is known; otherwise the result
		// stays null.
		var issueLocal = await tkt.GetLocalIssuedDateAsync(_dataContext, ct);

		if (issueLocal != null)
		{
			voidResult = await tkt.GetVoidConditionsAsync(_dataContext, ct);
		}

		// Void is ruled out for a ticket issued in exchange for another one, or when any non-ARUNK
		// coupon has a non-voidable status.
		if (!String.IsNullOrWhiteSpace(tkt.InExchangeOfTicketNo) && voidResult != null)
		{
			voidResult.VoidPossible = false;
		}
		else if (tkt.Coupons?.Any(c => !c.IsArunk && !c.IsVoidableStatus) == true && voidResult != null)
		{
			voidResult.VoidPossible = false;
		}

		return voidResult;
	}

	private async Task<TicketPossibleOperations> CalculateTicketPossibleOperationAsync(GdsEnum gds, GdsBooking book, GdsTicket tkt, bool useTicketRule, bool useFastCheck, CancellationToken ct)
	{
		// A queued ticket with a voidable coupon returns early with processed false, which
		// CheckRulesAsync may filter out.
		if (tkt.SyncState == SyncStateEnum.Queued && tkt.Coupons?.Count > 0 && tkt.Coupons.Any(c => !c.IsArunk && c.IsVoidableStatus))
		{
			return new(new[] { new TicketInfo(tkt.TicketNo, tkt.CarrierCode, tkt.IssuedDate, tkt.Coupons.Select(x => x.GeneralizedStatus).ToArray(), tkt.LastSuccessSyncTime) }, false, false);
		}

		var voidResult = await GetVoidPeriodConditionResultAsync(gds, tkt, ct);

		// With the fast check on, a possible void skips the carrier refund lookup, and a found
		// refund rule skips the ticket rule below.
		var fastResult = useFastCheck && (voidResult?.VoidPossible ?? false);
		var refundResult = fastResult ? null : await EVDEFEN.Travel.Processor.GdsTicketRefundableCarrierRules.IsRefundableAsync(tkt, _dataContext, gds, ct).ConfigureAwait(false);

		if (!fastResult) fastResult = useFastCheck && refundResult?.Rule != null;
		var cancellationReason = refundResult?.Rule?.Reason;
		var cancellationFee = refundResult?.Rule?.Indicator;

		var newResult = (book == null || !useTicketRule || fastResult) ? null : await TicketRule.GetTicketRuleAsync(_dataContext, gds, book, tkt, ct).ConfigureAwait(false);
		newResult?.RemoveDebugData();
		
		// With no void conditions, the void end falls back to 1 January 1900.
		return new(new[] { new TicketInfo(tkt.TicketNo, tkt.CarrierCode, tkt.IssuedDate, tkt.Coupons?.Select(x => x.GeneralizedStatus).ToArray(), tkt.LastSuccessSyncTime) }, true, voidResult?.VoidPossible ?? false, voidResult?.VoidEndUtc ?? new DateTime(1900, 1, 1), refundResult?.Result.IsFound ?? false, cancellationReason, cancellationFee, refundResult?.Rule?.Name, newResult);
	}
}
